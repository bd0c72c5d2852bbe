/*
 * Wraps a native mesh-property node whose mesh field is a PoSFRegularCartesianGrid2D view at byte
 * offset 208 of the native object. The field wrapper is built from the native handle, so the
 * handle is stored before it.
 */
namespace CYNOVIA.MeshViz.Nodes
{
using CYNOVIA.Forge.MESHVIZ;
using CYNOVIA.Inventor;
using CYNOVIA.Inventor.Fields;
using CYNOVIA.MeshViz.Fields;
using System;

	public class PoRegularCartesianGrid2D : PoMeshProperty
	{
		public PoSFRegularCartesianGrid2D mesh;

		protected unsafe void InitializeManagedFields()
		{
			IntPtr nativeObj;
			IntPtr handle = base.m_HandleContainer.Handle;
			nativeObj = new IntPtr((void*)((byte*)handle.ToPointer() + 208));
			this.mesh = new PoSFRegularCartesianGrid2D(nativeObj, SoNetBase.ConstructorCommand.CreateFromInstance);
			base.InitializeManagedFields();
		}

		protected internal PoRegularCartesianGrid2D(SoNetBase.ConstructorCommand c) : base(c)
		{

		}

		protected internal unsafe PoRegularCartesianGrid2D(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			bool initializeManagedFields = false;
			try
			{
				IntPtr nativeObj;
				IntPtr intPtr;
				global::PoRegularCartesianGrid2D* unmanagedHandle = (global::PoRegularCartesianGrid2D*)(void*)obj;
				nativeObj = new IntPtr((void*)unmanagedHandle);
				base.SetUnmanagedHandle(nativeObj, false);
				IntPtr handle = base.m_HandleContainer.Handle;
				intPtr = new IntPtr((void*)((byte*)handle.ToPointer() + 208));
				this.mesh = new PoSFRegularCartesianGrid2D(intPtr, SoNetBase.ConstructorCommand.CreateFromInstance);
				base.InitializeManagedFields();
				initializeManagedFields = true;
			}
			finally
			{
				if (!initializeManagedFields)
				{
					// Because the call goes through base, this runs the inherited Destroy, not the
					// hiding Destroy declared in this class.
					base.Destroy();
				}
			}
		}

		public new void Destroy()
		{
			GC.SuppressFinalize(this);
			base.FinalizeFailedConstruction();
		}
	}
}
