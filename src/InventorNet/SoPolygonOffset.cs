namespace CYNOVIA.Inventor.Nodes
{
using System;
using CYNOVIA.Inventor.Fields;
using CYNOVIA.Inventor.Nodes;
using CYNOVIA.Inventor;

	public class SoPolygonOffset : SoNode
	{

		/// <summary>
		/// Each style is a single bit, so they can be combined in styles, e.g. FILLED|LINES = 3.
		/// </summary>
		public enum StyleType {
			POINTS = 4,
			FILLED = 1,
			LINES = 2
		};

		// GENMASTER CODE START
		// m_HandleContainer MUST be updated via
		// SetUnmanagedHandle if the unmanaged pointer
		// changes. This is important so that any
		// lazy delete that is done can be scheduled
		// correctly to happen on the correct thread
		//
		public CYNOVIA.Inventor.Fields.SoSFFloat factor;		// Field
		public CYNOVIA.Inventor.Fields.SoSFFloat units;		// Field
		public CYNOVIA.Inventor.Fields.SoSFBitMask styles;		// Field
		public CYNOVIA.Inventor.Fields.SoSFBool on;		// Field
		// GENMASTER CODE END

		protected void InitializeManagedFields()
		{
			// factor and units are 36 bytes apart at 208 and 244; styles is at 280 and on at 332.
			// All must match the unmanaged layout.
			unsafe {
				// GENMASTER CODE START
				factor = new CYNOVIA.Inventor.Fields.SoSFFloat((System.IntPtr)((byte*)m_HandleContainer.Handle + 208),SoNetBase.ConstructorCommand.CreateFromInstance);
				units = new CYNOVIA.Inventor.Fields.SoSFFloat((System.IntPtr)((byte*)m_HandleContainer.Handle + 244),SoNetBase.ConstructorCommand.CreateFromInstance);
				styles = new CYNOVIA.Inventor.Fields.SoSFBitMask((System.IntPtr)((byte*)m_HandleContainer.Handle + 280),SoNetBase.ConstructorCommand.CreateFromInstance);
				on = new CYNOVIA.Inventor.Fields.SoSFBool((System.IntPtr)((byte*)m_HandleContainer.Handle + 332),SoNetBase.ConstructorCommand.CreateFromInstance);
				// GENMASTER CODE END
			}
			// Base fields come after this class's own.
			base.InitializeManagedFields();
		}

		protected internal SoPolygonOffset(SoNetBase.ConstructorCommand c):base(c)
		{
		}

		protected internal unsafe SoPolygonOffset(System.IntPtr obj,SoNetBase.ConstructorCommand c) :
				base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			bool handleSet = false;

			try
			{
				// GENMASTER CODE START
				global::SoPolygonOffset *val = (global::SoPolygonOffset *)obj;
				SetUnmanagedHandle((System.IntPtr)val,false);

				// Runs after the handle is set, since all four offsets are taken from it.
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
			GC.SuppressFinalize(this);
			DisposeInternal(false);
		}
		// GENMASTER CODE END


	};
}
