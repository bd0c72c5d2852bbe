namespace CYNOVIA.Inventor.Engines
{
using System;
using CYNOVIA.Inventor.Fields;
using CYNOVIA.Inventor;

	/// <summary>
	/// An engine wrapper whose fields and output are views into the unmanaged engine.
	/// </summary>
	public class SoComposeRotationFromTo : SoEngine
	{
		// GENMASTER CODE START
		// m_HandleContainer MUST be updated via
		// SetUnmanagedHandle if the unmanaged pointer
		// changes. This is important so that any
		// lazy delete that is done can be scheduled
		// correctly to happen on the correct thread
		//
		public CYNOVIA.Inventor.Fields.SoMFVec3f from;		// Field
		public CYNOVIA.Inventor.Fields.SoMFVec3f to;		// Field
		public SoEngineOutput rotation;		// EngineOutput
		// GENMASTER CODE END

		protected void InitializeManagedFields()
		{
			// from, to and rotation sit 84, 144 and 204 bytes into the unmanaged engine, 60 bytes
			// apart. These offsets must match its layout.
			unsafe {
				// GENMASTER CODE START
				from = new CYNOVIA.Inventor.Fields.SoMFVec3f((System.IntPtr)((byte*)m_HandleContainer.Handle + 84),SoNetBase.ConstructorCommand.CreateFromInstance);
				to = new CYNOVIA.Inventor.Fields.SoMFVec3f((System.IntPtr)((byte*)m_HandleContainer.Handle + 144),SoNetBase.ConstructorCommand.CreateFromInstance);
				rotation = new SoEngineOutput((System.IntPtr)((byte*)m_HandleContainer.Handle + 204),SoNetBase.ConstructorCommand.CreateFromInstance);
				// GENMASTER CODE END
			}
			// Base fields come after this class's own.
			base.InitializeManagedFields();
		}

		protected internal SoComposeRotationFromTo(SoNetBase.ConstructorCommand c):base(c)
		{
		}

		protected internal unsafe SoComposeRotationFromTo(System.IntPtr obj,SoNetBase.ConstructorCommand c) :
				base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			bool handleSet = false;

			try
			{
				// GENMASTER CODE START
				global::SoComposeRotationFromTo *val = (global::SoComposeRotationFromTo *)obj;
				SetUnmanagedHandle((System.IntPtr)val,false);

				// The handle was set on the line above; all three offsets are taken from it.
				InitializeManagedFields();
				handleSet = true;
				// GENMASTER CODE END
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

		// GENMASTER CODE START
		public void Destroy()
		{
			// Disposes with disposingManaged false and stops the finalizer from running it again.
			GC.SuppressFinalize(this);
			DisposeInternal(false);
		}
		// GENMASTER CODE END


	};
}
