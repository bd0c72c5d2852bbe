/*
 * Builds and wraps a native tetrahedron mesh from node coordinate arrays and a tetrahedron index
 * array. CommonConstructor pins the managed arrays, creates the native mesh from the raw pointers
 * and attaches it with true. The public constructors run inside try/finally so that a failure
 * triggers base cleanup. op_Assign copies one mesh's native state into another through the native
 * assign entry point.
 */
namespace CYNOVIA.MeshViz.Data
{
using System;
using System.Security;
using CYNOVIA.Inventor;

    public class PbTetrahedronMesh3D : PbIndexedMesh3D
    {
        /// <summary>
        /// The fixed statements pin all four arrays so the garbage collector cannot move them while
        /// native code reads through the pointers. In C#, a null or empty array yields a null
        /// pointer here. Array lengths are not checked against num_nodes or num_tetrahedrons; the
        /// counts go to native code unchanged.
        /// </summary>
        private unsafe void CommonConstructor(Int32 num_nodes, float[] x_nod, float[] y_nod, float[] z_nod, Int32 num_tetrahedrons, Int32[] tetrahedron_index, bool is_data_duplicate)
        {
            fixed (float* x_ptr = x_nod, y_ptr = y_nod, z_ptr = z_nod)
            fixed (int* index_ptr = tetrahedron_index)
            {
                // The duplicate flag becomes 1 or 0. The handle is attached with true, unlike the
                // constructor that wraps an existing native object and passes false.
                SetUnmanagedHandle(new IntPtr(Module1.PbTetrahedronMesh3DNew(num_nodes, x_ptr, y_ptr, z_ptr, num_tetrahedrons, index_ptr, is_data_duplicate ? 1 : 0)), true);
            }
        }

        protected void InitializeManagedFields()
        {
            base.InitializeManagedFields();
        }


        protected internal PbTetrahedronMesh3D(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(c)
        {
        }

        protected internal unsafe PbTetrahedronMesh3D(IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool suppress_finalize = false;
            try
            {
                global::PbTetrahedronMesh3D* native_ = (global::PbTetrahedronMesh3D*)((void*)obj);
                IntPtr this_native;
                this_native = (IntPtr)native_;
                this.SetUnmanagedHandle(this_native, false);
                base.InitializeManagedFields();
                suppress_finalize = true;
            }
            finally
            {
                if (!suppress_finalize)
                {
                    base.CleanupAfterFailedConstruction();
                }
            }
        }

        public PbTetrahedronMesh3D() : base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool suppress_finalize = false;
            try
            {
                this.CommonConstructor(true);
                suppress_finalize = true;
            }
            finally
            {
                if (!suppress_finalize)
                {
                    base.CleanupAfterFailedConstruction();
                }
            }
        }

        /// <summary>
        /// Always asks for duplication, because true is passed as is_data_duplicate.
        /// </summary>
        public PbTetrahedronMesh3D(Int32 num_nodes, float[] x_nod, float[] y_nod, float[] z_nod, Int32 num_tetrahedrons, Int32[] tetrahedron_index) : base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool suppress_finalize = false;
            try
            {
                this.CommonConstructor(num_nodes, x_nod, y_nod, z_nod, num_tetrahedrons, tetrahedron_index, true);
                suppress_finalize = true;
            }
            finally
            {
                if (!suppress_finalize)
                {
                    base.CleanupAfterFailedConstruction();
                }
            }
        }

        /// <summary>
        /// SpecialName marks this as an assignment operator method. dst is dereferenced directly,
        /// so a null dst throws NullReferenceException before any native call, while the source
        /// goes through GetUnmanagedHandle.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        public unsafe static void op_Assign(CYNOVIA.MeshViz.Data.PbTetrahedronMesh3D dst, CYNOVIA.MeshViz.Data.PbTetrahedronMesh3D mesh)
        {
            IntPtr handle_dst;
            IntPtr sourceHandle = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(mesh);
            handle_dst = dst.m_HandleContainer.Handle;
            Module1.PbTetrahedronMesh3D_Assign((global::PbTetrahedronMesh3D*)((void*)handle_dst), (global::PbTetrahedronMesh3D*)((void*)sourceHandle));
        }
        public void CleanupAfterFailedConstruction()
        {
            System.GC.SuppressFinalize(this);
            base.FinalizeFailedConstruction();
        }

    }
}
