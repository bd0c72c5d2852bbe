namespace CYNOVIA.Inventor.Nodes
{
using System;
using CYNOVIA.Inventor.Fields;
using CYNOVIA.Inventor.Nodes;
using CYNOVIA.Inventor;

	/// <summary>
	/// Adds startIndex on top of the vertex-shape fields.
	/// </summary>
	public class SoNonIndexedShape : SoVertexShape
	{
		// GENMASTER CODE START
		// m_HandleContainer MUST be updated via
		// SetUnmanagedHandle if the unmanaged pointer
		// changes. This is important so that any
		// lazy delete that is done can be scheduled
		// correctly to happen on the correct thread
		//
		public CYNOVIA.Inventor.Fields.SoSFInt32 startIndex;		// Field
		// GENMASTER CODE END

		protected override void InitializeManagedFields()
		{
			// startIndex sits 456 bytes into the unmanaged node. The constructor below repeats
			// this offset, so both places must change together.
			unsafe {
				// GENMASTER CODE START
				startIndex = new CYNOVIA.Inventor.Fields.SoSFInt32((System.IntPtr)((byte*)m_HandleContainer.Handle + 456),SoNetBase.ConstructorCommand.CreateFromInstance);
				// GENMASTER CODE END
			}
			// Base fields come after this class's own.
			base.InitializeManagedFields();
		}

		protected internal SoNonIndexedShape(SoNetBase.ConstructorCommand c):base(c)
		{
		}

		protected internal unsafe SoNonIndexedShape(System.IntPtr obj,SoNetBase.ConstructorCommand c) :
				base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			bool handleSet = false;

			try
			{
				// GENMASTER CODE START
				global::SoNonIndexedShape *val = (global::SoNonIndexedShape *)obj;
				SetUnmanagedHandle((System.IntPtr)val,false);
				// Same offset as in InitializeManagedFields; keep the two in step.
				startIndex = new CYNOVIA.Inventor.Fields.SoSFInt32((System.IntPtr)((byte*)m_HandleContainer.Handle + 456),SoNetBase.ConstructorCommand.CreateFromInstance);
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
