namespace CYNOVIA.Inventor.Sensors
{
using System;
using CYNOVIA.Inventor.Misc;
using CYNOVIA.Inventor.Sensors;
using CYNOVIA.Inventor;

	public class SoTimerQueueSensor : SoSensor
	{
		// GENMASTER CODE START
		// m_HandleContainer MUST be updated via
		// SetUnmanagedHandle if the unmanaged pointer
		// changes. This is important so that any
		// lazy delete that is done can be scheduled
		// correctly to happen on the correct thread
		//
		// GENMASTER CODE END

		protected override void InitializeManagedFields()
		{
			// GENMASTER CODE START
			base.InitializeManagedFields();
			// GENMASTER CODE END
		}

		// GENMASTER CODE START
		public unsafe SbTime GetTriggerTime()
		{
			IntPtr mc_ret;
			// The returned pointer is handed to SbTime.marshall to build the managed value.
			global::SbTime *retval = global::Module1.SoTimerQueueSensor_GetTriggerTime((global::SoTimerQueueSensor *)m_HandleContainer.Handle);
			mc_ret = (IntPtr)retval;
			return SbTime.marshall(mc_ret);
		}

		// GENMASTER CODE END

		protected internal SoTimerQueueSensor(SoNetBase.ConstructorCommand c):base(c)
		{
		}

		/// <summary>
		/// Chaining to base(DontCreateInstance) runs SoSensor's constructor, which already resets
		/// the callbacks and allocates the weak handle.
		/// </summary>
		protected internal unsafe SoTimerQueueSensor(System.IntPtr obj,SoNetBase.ConstructorCommand c) :
				base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			bool handleSet = false;

			try
			{
				// GENMASTER CODE START
				global::SoTimerQueueSensor *val = (global::SoTimerQueueSensor *)obj;
				// The handle must be set before the base fields are built from it.
				SetUnmanagedHandle((System.IntPtr)val,false);
				// GENMASTER CODE END

				base.InitializeManagedFields();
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
		/// Unlike SoSensor's parameterless constructor, this one goes through
		/// SoSensor(ConstructorCommand), so ExtraConstructor runs and a weak handle is allocated.
		/// </summary>
		protected SoTimerQueueSensor():
				base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
		}

		// GENMASTER CODE START
		public void Destroy()
		{
			GC.SuppressFinalize(this);
			DisposeInternal(false);
		}
		// GENMASTER CODE END

	};
}
