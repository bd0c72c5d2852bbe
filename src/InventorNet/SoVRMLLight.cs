namespace CYNOVIA.Inventor.VRMLnodes
{
using System;
using CYNOVIA.Inventor.VRMLnodes;
using CYNOVIA.Inventor.Fields;
using CYNOVIA.Inventor.Nodes;
using CYNOVIA.Inventor;

	/// <summary>
	/// Wrapper over a native VRML light. Each public field is a view into the native object at a
	/// fixed byte offset from its handle.
	/// </summary>
	public class SoVRMLLight : SoVRMLNode
	{
		// GENMASTER CODE START
		// m_HandleContainer MUST be updated via
		// SetUnmanagedHandle if the unmanaged pointer
		// changes. This is important so that any
		// lazy delete that is done can be scheduled
		// correctly to happen on the correct thread
		//
		public CYNOVIA.Inventor.Fields.SoSFBool on;		// Field
		public CYNOVIA.Inventor.Fields.SoSFFloat intensity;		// Field
		public CYNOVIA.Inventor.Fields.SoSFColor color;		// Field
		public CYNOVIA.Inventor.Fields.SoSFFloat ambientIntensity;		// Field
		// GENMASTER CODE END

		protected override void InitializeManagedFields()
		{
			// Offsets 244, 280, 316 and 360 must match the native layout, or the field wrappers
			// read the wrong memory. Each single-value field is 36 bytes past the previous one
			// here, and color is 44 bytes wide.
			unsafe {
				// GENMASTER CODE START
				on = new CYNOVIA.Inventor.Fields.SoSFBool((System.IntPtr)((byte*)m_HandleContainer.Handle + 244),SoNetBase.ConstructorCommand.CreateFromInstance);
				intensity = new CYNOVIA.Inventor.Fields.SoSFFloat((System.IntPtr)((byte*)m_HandleContainer.Handle + 280),SoNetBase.ConstructorCommand.CreateFromInstance);
				color = new CYNOVIA.Inventor.Fields.SoSFColor((System.IntPtr)((byte*)m_HandleContainer.Handle + 316),SoNetBase.ConstructorCommand.CreateFromInstance);
				ambientIntensity = new CYNOVIA.Inventor.Fields.SoSFFloat((System.IntPtr)((byte*)m_HandleContainer.Handle + 360),SoNetBase.ConstructorCommand.CreateFromInstance);
				// GENMASTER CODE END
			}
			// Chain up so the inherited metadata field is bound as well.
			base.InitializeManagedFields();
		}

		protected internal SoVRMLLight(SoNetBase.ConstructorCommand c):base(c)
		{
		}

		protected internal unsafe SoVRMLLight(System.IntPtr obj,SoNetBase.ConstructorCommand c) :
				base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			// If anything below throws, the finally block tears down the partly built wrapper.
			bool handleSet = false;

			try
			{
				// GENMASTER CODE START
				global::SoVRMLLight *val = (global::SoVRMLLight *)obj;
				// Passes false, unlike the constructor that allocates its own native object and
				// passes true.
				SetUnmanagedHandle((System.IntPtr)val,false);

				// This must come after SetUnmanagedHandle, because every field address is computed
				// from m_HandleContainer.Handle.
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
			// Suppress finalization before disposing, so the finalizer does not dispose a second
			// time.
			GC.SuppressFinalize(this);
			DisposeInternal(false);
		}
		// GENMASTER CODE END


	};
}
