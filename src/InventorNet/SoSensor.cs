namespace CYNOVIA.Inventor.Sensors
{
using System;
using System.Runtime.InteropServices;
using CYNOVIA.Inventor.Sensors;
using CYNOVIA.Inventor;

	public partial class SoSensor : SoNetBase
	{
		// GENMASTER CODE START
		// m_HandleContainer MUST be updated via
		// SetUnmanagedHandle if the unmanaged pointer
		// changes. This is important so that any
		// lazy delete that is done can be scheduled
		// correctly to happen on the correct thread
		//

		protected static SoNetBase.DeleteDelegate deleteDelegate;


		internal static string sensorLock;

		public delegate void SensorCB(SoSensor sensor);
		public delegate void SensorUserDataCB(SoSensor sensor, Object userData);

		/// <summary>
		/// Only one callback form runs per trigger: sensorCB takes precedence, and the user-data
		/// callback runs only when sensorCB is null.
		/// </summary>
		protected SensorCB sensorCB;
		protected SensorUserDataCB sensorUserDataCB;
		protected Object sensorUserDataCBData;

		protected System.Runtime.InteropServices.GCHandle	m_weakReference;
		// GENMASTER CODE END

		private void ExtraConstructor()
		{
			// GENMASTER CODE START
			sensorCB = null;
			sensorUserDataCB = null;
			sensorUserDataCBData = null;
			// GENMASTER CODE END

			// GENMASTER CODE START
			System.Runtime.InteropServices.GCHandle h = GCHandle.Alloc(this,GCHandleType.Weak);
			// The handle is weak, so it does not keep this wrapper alive; SoSensorDispose frees
			// it.
			m_weakReference = h;
			// GENMASTER CODE END
		}

		// GENMASTER CODE START
		protected override void DisposeInternal([MarshalAs(UnmanagedType.U1)] bool disposingManaged)
		{
			// Runs once: callbacks are cleared and the weak handle is freed first. The unmanaged
			// object is then queued for deletion only if this wrapper deletes it and the handle is
			// non-zero.
			if(!m_hasDispose)
			{
				SoSensorDispose(disposingManaged);
				if(m_deleteUnmanagedWhenDisposing &&
				   m_HandleContainer.Handle!=IntPtr.Zero)
				{
					PanObjectManager.ScheduleDelete(deleteDelegate,m_HandleContainer,GetType());
				}
			}				
			base.DisposeInternal(disposingManaged);
		}

		// GENMASTER CODE END

		protected override void InitializeManagedFields()
		{
		}

		protected internal SoSensor(SoNetBase.ConstructorCommand c):base(c)
		{
			bool handleSet = false;
			
			try
			{
				// GENMASTER CODE START
				ExtraConstructor();
				// GENMASTER CODE END

				handleSet = true;
			}
			finally
			{
				if (!handleSet)
				{
					// GENMASTER CODE START
					base.Destroy();
					// GENMASTER CODE END
				}
			}
		}

		protected internal unsafe SoSensor(System.IntPtr obj,SoNetBase.ConstructorCommand c) :
				base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			bool handleSet = false;

			try
			{
				// GENMASTER CODE START
				global::SoSensor *val = (global::SoSensor *)obj;
				SetUnmanagedHandle((System.IntPtr)val,false);
				
				ExtraConstructor();
				// GENMASTER CODE END

				handleSet = true;
			}
			finally
			{
				if (!handleSet)
				{
					// GENMASTER CODE START
					base.Destroy();
					// GENMASTER CODE END
				}
			}
		}

		/// <summary>
		/// Runs neither ExtraConstructor nor a handle setup, so no weak handle is allocated.
		/// </summary>
		protected SoSensor():
				base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
		}

		// GENMASTER CODE START

		private void SoSensorDispose(bool disposingManaged)
		{
			sensorCB = null;
			sensorUserDataCB = null;
			sensorUserDataCBData = null;
			// GCHandle.Free throws on an unallocated handle, so a repeat call or a handle that was
			// never allocated is skipped.
			if (m_weakReference.IsAllocated)
				m_weakReference.Free();
		}

		internal void InvokeSensorCB()
		{
			// The local copy keeps a concurrent clear from nulling the delegate between the check
			// and the call.
			SensorCB cb = sensorCB;
			if(cb!=null)
				cb(this);
			else if(sensorUserDataCB != null)
			{
				try
				{
					sensorUserDataCB(this,sensorUserDataCBData);
				}catch(ObjectDisposedException)
				{
					// A user callback that throws ObjectDisposedException is dropped so later
					// triggers skip it. Any other exception propagates.
					sensorUserDataCB = null;
				}
			}
		}
		/// <summary>
		/// Disposes with disposingManaged false and stops the finalizer from running it again.
		/// </summary>
		public void Destroy()
		{
			GC.SuppressFinalize(this);
			DisposeInternal(false);
		}
		// GENMASTER CODE END


	};
}
