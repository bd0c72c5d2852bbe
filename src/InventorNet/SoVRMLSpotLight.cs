namespace CYNOVIA.Inventor.VRMLnodes
{
using System;
using CYNOVIA.Inventor.VRMLnodes;
using CYNOVIA.Inventor.Fields;
using CYNOVIA.Inventor.Nodes;
using CYNOVIA.Inventor;

	/// <summary>
	/// Spot light wrapper. Its six fields lie at offsets 396 to 592, all past the light's last
	/// field at 360.
	/// </summary>
	public class SoVRMLSpotLight : SoVRMLLight
	{
		// GENMASTER CODE START
		// m_HandleContainer MUST be updated via
		// SetUnmanagedHandle if the unmanaged pointer
		// changes. This is important so that any
		// lazy delete that is done can be scheduled
		// correctly to happen on the correct thread
		//
		public CYNOVIA.Inventor.Fields.SoSFVec3f location;		// Field
		public CYNOVIA.Inventor.Fields.SoSFVec3f direction;		// Field
		public CYNOVIA.Inventor.Fields.SoSFFloat beamWidth;		// Field
		public CYNOVIA.Inventor.Fields.SoSFFloat cutOffAngle;		// Field
		public CYNOVIA.Inventor.Fields.SoSFFloat radius;		// Field
		public CYNOVIA.Inventor.Fields.SoSFVec3f attenuation;		// Field
		// GENMASTER CODE END

		protected void InitializeManagedFields()
		{
			// Worked spacing: location 396, direction 440 (+44, a vec3f), beamWidth 484 (+44),
			// cutOffAngle 520 (+36, a float), radius 556 (+36), attenuation 592 (+36).
			unsafe {
				// GENMASTER CODE START
				location = new CYNOVIA.Inventor.Fields.SoSFVec3f((System.IntPtr)((byte*)m_HandleContainer.Handle + 396),SoNetBase.ConstructorCommand.CreateFromInstance);
				direction = new CYNOVIA.Inventor.Fields.SoSFVec3f((System.IntPtr)((byte*)m_HandleContainer.Handle + 440),SoNetBase.ConstructorCommand.CreateFromInstance);
				beamWidth = new CYNOVIA.Inventor.Fields.SoSFFloat((System.IntPtr)((byte*)m_HandleContainer.Handle + 484),SoNetBase.ConstructorCommand.CreateFromInstance);
				cutOffAngle = new CYNOVIA.Inventor.Fields.SoSFFloat((System.IntPtr)((byte*)m_HandleContainer.Handle + 520),SoNetBase.ConstructorCommand.CreateFromInstance);
				radius = new CYNOVIA.Inventor.Fields.SoSFFloat((System.IntPtr)((byte*)m_HandleContainer.Handle + 556),SoNetBase.ConstructorCommand.CreateFromInstance);
				attenuation = new CYNOVIA.Inventor.Fields.SoSFVec3f((System.IntPtr)((byte*)m_HandleContainer.Handle + 592),SoNetBase.ConstructorCommand.CreateFromInstance);
				// GENMASTER CODE END
			}
			// Chains to the light's fields (on, intensity, color, ambientIntensity) and then to
			// metadata.
			base.InitializeManagedFields();
		}

		protected internal SoVRMLSpotLight(SoNetBase.ConstructorCommand c):base(c)
		{
		}

		protected internal unsafe SoVRMLSpotLight(System.IntPtr obj,SoNetBase.ConstructorCommand c) :
				base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			bool handleSet = false;

			try
			{
				// GENMASTER CODE START
				global::SoVRMLSpotLight *val = (global::SoVRMLSpotLight *)obj;
				SetUnmanagedHandle((System.IntPtr)val,false);

				// The handle must already be set, because every offset above is added to it.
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
			// Finalization is suppressed first, so disposal is not repeated by the finalizer.
			GC.SuppressFinalize(this);
			DisposeInternal(false);
		}
		// GENMASTER CODE END


	};
}
