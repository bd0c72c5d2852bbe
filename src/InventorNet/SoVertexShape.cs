namespace CYNOVIA.Inventor.Nodes
{
using System;
using CYNOVIA.Inventor.Fields;
using CYNOVIA.Inventor.Nodes;
using CYNOVIA.Inventor.Caches;
using CYNOVIA.Inventor;

	/// <summary>
	/// Vertex-based shape wrapper. vertexProperty sits at offset 228 of the native object.
	/// </summary>
	public class SoVertexShape : SoShape
	{
		// GENMASTER CODE START
		// m_HandleContainer MUST be updated via
		// SetUnmanagedHandle if the unmanaged pointer
		// changes. This is important so that any
		// lazy delete that is done can be scheduled
		// correctly to happen on the correct thread
		//
		public CYNOVIA.Inventor.Fields.SoSFNode vertexProperty;		// Field
		// GENMASTER CODE END

		protected override void InitializeManagedFields()
		{
			unsafe {
				// GENMASTER CODE START
				vertexProperty = new CYNOVIA.Inventor.Fields.SoSFNode((System.IntPtr)((byte*)m_HandleContainer.Handle + 228),SoNetBase.ConstructorCommand.CreateFromInstance);
				// GENMASTER CODE END
			}
			// Chain up so the SoShape and SoNode fields are bound too.
			base.InitializeManagedFields();
		}

		// GENMASTER CODE START
		public unsafe CYNOVIA.Inventor.Caches.SoNormalCache GetNormalCache()
		{
			CYNOVIA.Inventor.Caches.SoNormalCache _result;
			{
				// A null native cache is returned as null rather than wrapped.
				global::SoNormalCache  *retval = global::Module1.SoVertexShape_GetNormalCache((global::SoVertexShape *)m_HandleContainer.Handle);
				if(retval==null)
				return null;
				IntPtr mc_retval = (IntPtr)retval;
				// The native pointer is mapped to its managed wrapper through PanObjectManager; no
				// wrapper is constructed directly here.
				_result = (CYNOVIA.Inventor.Caches.SoNormalCache)PanObjectManager.GetManagedObjectFor(mc_retval,typeof(CYNOVIA.Inventor.Caches.SoNormalCache),false);
			   return _result;
			}
		}
		// GENMASTER CODE END

		protected internal SoVertexShape(SoNetBase.ConstructorCommand c):base(c)
		{
		}

		protected internal unsafe SoVertexShape(System.IntPtr obj,SoNetBase.ConstructorCommand c) :
				base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			// Only a throw before the assignment below leaves this false and destroys the wrapper.
			bool handleSet = false;

			try
			{
				// GENMASTER CODE START
				global::SoVertexShape *val = (global::SoVertexShape *)obj;
				SetUnmanagedHandle((System.IntPtr)val,false);
				// Bound inline, and the base is called directly, so overrides in subclasses are
				// not run from this constructor.
				vertexProperty = new CYNOVIA.Inventor.Fields.SoSFNode((System.IntPtr)((byte*)m_HandleContainer.Handle + 228),SoNetBase.ConstructorCommand.CreateFromInstance);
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
