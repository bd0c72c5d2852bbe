/*
 * Wraps a native VRML 2D rectangle geometry node. Its size field (a 2D vector) and its solid field
 * (a boolean) are exposed as wrappers over offsets 272 and 312 in the native object.
 */
namespace CYNOVIA.Inventor.VRMLnodes
{
using System;
using CYNOVIA.Inventor.Fields;
using CYNOVIA.Inventor;

	unsafe public class SoVRMLRectangle2D : SoVRMLGeometry
	{
		#region Fields
	    public SoSFVec2f size;
	    public SoSFBool solid;
	    #endregion


		#region Methods

		protected void InitializeManagedFields()
		{
			// size is placed first, then solid. Both depend on the handle that the constructor has
			// already set.
			IntPtr fieldStorageAddress_size = new IntPtr((byte*)m_HandleContainer.Handle.ToPointer() + (int)272);
			size = new SoSFVec2f(fieldStorageAddress_size, SoNetBase.ConstructorCommand.CreateFromInstance);
			IntPtr fieldStorageAddress_solid = new IntPtr((byte*)m_HandleContainer.Handle.ToPointer() + (int)312);
			solid = new SoSFBool(fieldStorageAddress_solid, SoNetBase.ConstructorCommand.CreateFromInstance);
			base.InitializeManagedFields();
		}



		protected internal SoVRMLRectangle2D(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(c)
		{
		}

		protected internal SoVRMLRectangle2D(IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			bool bCleanup = false;
			try
			{
				var p = (global::SoVRMLRectangle2D*) obj.ToPointer();
				var res = new IntPtr(p);
				SetUnmanagedHandle(res, false);
				// This runs after SetUnmanagedHandle because the field addresses are computed from
				// that handle. If it throws, bCleanup stays false and the wrapper is disposed.
				InitializeManagedFields();
				bCleanup = true;
			}
			finally
			{
				if (!bCleanup)
				{
					DisposeSafe();
				}
			}
		}
		#endregion


		#region Finalizer
		~SoVRMLRectangle2D()
		{
			if (!m_hasDispose)
				DisposeInternal(true);
		}
		#endregion
	}
}
