namespace CYNOVIA.Inventor.Nodes
{
using System;
using CYNOVIA.Inventor.Fields;
using CYNOVIA.Inventor.Nodes;
using CYNOVIA.Inventor;

	public class SoMaterialBinding : SoNode
	{
		/// <summary>
		/// NONE, OVERALL and DEFAULT all equal 2, so they cannot be told apart after a cast, and
		/// which name ToString prints for 2 is not defined.
		/// </summary>
		public enum Bindings {
			NONE = 2,
			OVERALL = 2,
			PER_PART = 3,
			PER_PART_INDEXED = 4,
			PER_FACE = 5,
			PER_FACE_INDEXED = 6,
			PER_VERTEX = 7,
			PER_VERTEX_INDEXED = 8,
			DEFAULT = 2
		};

		// GENMASTER CODE START
		// m_HandleContainer MUST be updated via
		// SetUnmanagedHandle if the unmanaged pointer
		// changes. This is important so that any
		// lazy delete that is done can be scheduled
		// correctly to happen on the correct thread
		//
		public CYNOVIA.Inventor.Fields.SoSFEnum value;		// Field
		// GENMASTER CODE END

		protected void InitializeManagedFields()
		{
			// value sits 208 bytes into the unmanaged node. The constructor below repeats this
			// offset, so both places must change together.
			unsafe {
				// GENMASTER CODE START
				value = new CYNOVIA.Inventor.Fields.SoSFEnum((System.IntPtr)((byte*)m_HandleContainer.Handle + 208),SoNetBase.ConstructorCommand.CreateFromInstance);
				// GENMASTER CODE END
			}
			// Base fields come after this class's own.
			base.InitializeManagedFields();
		}

		protected internal SoMaterialBinding(SoNetBase.ConstructorCommand c):base(c)
		{
		}

		protected internal unsafe SoMaterialBinding(System.IntPtr obj,SoNetBase.ConstructorCommand c) :
				base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			bool handleSet = false;

			try
			{
				// GENMASTER CODE START
				global::SoMaterialBinding *val = (global::SoMaterialBinding *)obj;
				SetUnmanagedHandle((System.IntPtr)val,false);
				// Same offset as in InitializeManagedFields; keep the two in step.
				value = new CYNOVIA.Inventor.Fields.SoSFEnum((System.IntPtr)((byte*)m_HandleContainer.Handle + 208),SoNetBase.ConstructorCommand.CreateFromInstance);
				base.InitializeManagedFields();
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

		// GENMASTER CODE START
		public void Destroy()
		{
			GC.SuppressFinalize(this);
			DisposeInternal(false);
		}
		// GENMASTER CODE END


	};
}
