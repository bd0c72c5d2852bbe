/*
 * Gives managed code access to a native object's mesh field and adds one method that passes grid
 * geometry to Module1.aels. The pointer constructor adopts an existing native object, sets the
 * handle, and wraps the mesh field at a fixed offset. Failures tear the wrapper down and rethrow.
 */
namespace CYNOVIA.MeshViz.Nodes {
using System;
using CYNOVIA.Inventor;
using CYNOVIA.Inventor.Fields;
using CYNOVIA.MeshViz.Nodes;
using CYNOVIA.MeshViz.Fields;
    public class PoRegularCartesianGrid3D : PoMeshProperty {
        public CYNOVIA.MeshViz.Fields.PoSFRegularCartesianGrid3D    mesh;

        /// <summary>
        /// With the object at address A, mesh is wrapped at A+208. The base type's fields follow.
        /// </summary>
        protected unsafe void InitializeManagedFields()
        {
            IntPtr TempHandle, mesh_handle;
            TempHandle = m_HandleContainer.Handle;
            mesh_handle = new IntPtr((void*)((byte*)(TempHandle.ToPointer())+208));
            mesh = new CYNOVIA.MeshViz.Fields.PoSFRegularCartesianGrid3D(mesh_handle, CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }

        /// <summary>
        /// Passes the handle and all nine arguments unchanged to Module1.aels: the three counts
        /// first, then the three minimums, then the three maximums. No values are checked here.
        /// </summary>
        public unsafe void SetGeometry(int num_x, int num_y, int num_z, float x_min, float y_min, float z_min, float x_max, float y_max, float z_max)
        {
            // Reads the current handle, so this method needs a wrapper whose handle has been set.
            IntPtr this_handle = m_HandleContainer.Handle;
            Module1.aels((global::PoRegularCartesianGrid3D *)this_handle.ToPointer(), num_x, num_y, num_z, x_min, y_min, z_min, x_max, y_max, z_max);
        }

        protected internal PoRegularCartesianGrid3D(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c): base(c) {
        }
        /// <summary>
        /// The base receives DontCreateInstance, and the given pointer becomes the handle before
        /// mesh is wrapped.
        /// </summary>
        protected internal unsafe PoRegularCartesianGrid3D(IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            try
            {
                unsafe {
                    IntPtr TempHandle = IntPtr.Zero;
                    global::PoRegularCartesianGrid3D *TempObject = (global::PoRegularCartesianGrid3D*)obj.ToPointer(); 
                    TempHandle = new IntPtr(TempObject); 
                    SetUnmanagedHandle(TempHandle, false); 
                    InitializeManagedFields(); 
                }
            }
            catch
            {
                base.FinalizeFailedConstruction();
                throw;
            }
        }



		public void Finalize()
		{
			System.GC.SuppressFinalize(this);
			((CYNOVIA.Inventor.SoNetBase)this).FinalizeFailedConstruction();
		}
	}
}
