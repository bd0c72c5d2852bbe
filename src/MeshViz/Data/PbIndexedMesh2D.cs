/*
 * Builds native indexed 2D meshes from managed node coordinate arrays and cell index and type
 * arrays. The public constructors pin the arrays and hand raw pointers to
 * SoPbIndexedMesh2DNative.PbIndexedMesh2DNew, storing the result as an owned handle. A 2D overload
 * reaches the same path with a null z array. Existing native meshes can be wrapped, and op_Assign
 * copies one mesh into another through native code.
 */
namespace CYNOVIA.MeshViz.Data
{
using System;

using CYNOVIA.Inventor;

using CYNOVIA.MeshViz.Data;

using CYNOVIA.Inventor.Actions;
using CYNOVIA.Inventor.Details;
using CYNOVIA.Inventor.Engines;
using CYNOVIA.Inventor.Fields;
using CYNOVIA.Inventor.Lists;
using CYNOVIA.Inventor.Misc;
using CYNOVIA.Inventor.Nodekits;
using CYNOVIA.Inventor.Nodes;
using CYNOVIA.Inventor.Projectors;
using CYNOVIA.Inventor.Sensors;


    /// <summary>
    /// Class PbIndexedMesh2D
    /// </summary>
    public unsafe  partial class PbIndexedMesh2D : PbMesh2D
    {
        /// <summary>
        /// Forwards with z_nod = null, so the native side gets a null z pointer.
        /// </summary>
        private void CommonConstructor(int num_nodes, float[] x_nod, float[] y_nod, int num_cells, int[] cell_index, int[] cell_type, bool is_data_duplicate)
        {
            CommonConstructor(num_nodes, x_nod, y_nod, null, num_cells, cell_index, cell_type, is_data_duplicate);
        }

        private void CommonConstructor(int num_nodes, float[] x_nod, float[] y_nod, float[] z_nod, int num_cells, int[] cell_index, int[] cell_type, bool is_data_duplicate)
        {
            // fixed pins the arrays so the garbage collector cannot move them while native code
            // reads them. A null or empty array gives a null pointer. Pinning ends when the block
            // exits.
            fixed (float* x_ptr = x_nod, y_ptr = y_nod, z_ptr = z_nod)
            fixed (int* index_ptr = cell_index, type_ptr = cell_type)
            {
                // is_data_duplicate becomes 1 or 0, and the new native object is stored with true
                // as the second argument.
                SetUnmanagedHandle(new System.IntPtr(SoPbIndexedMesh2DNative.PbIndexedMesh2DNew(num_nodes, x_ptr, y_ptr, z_ptr, num_cells, index_ptr, type_ptr, is_data_duplicate ? 1 : 0)), true);
            }
        }

        protected override void InitializeManagedFields()
        {
            base.InitializeManagedFields();
        }

        /// <summary>
        /// The explicit values are the integers these names stand for.
        /// </summary>
        public enum ElemOrientations : int
        {
            ORIENTATION_ZNEG = 2,
            ORIENTATION_ZPOS = 1,
            ORIENTATION_AS_IS = 0
        }

        protected internal PbIndexedMesh2D(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(c) { }

        /// <summary>
        /// Stores an existing native pointer with false and sets up base fields. If either throws,
        /// finally disposes the object.
        /// </summary>
        protected internal PbIndexedMesh2D(System.IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool failedInCtor = true;
            try
            {
                global::PbIndexedMesh2D* native_obj = (global::PbIndexedMesh2D*)obj.ToPointer();
                System.IntPtr __self_native_handle = new System.IntPtr(native_obj);
                SetUnmanagedHandle(__self_native_handle, false);
                base.InitializeManagedFields();
                failedInCtor = false;
            }
            finally
            {
                if (failedInCtor)
                {
                    base.Dispose();
                }
            }
        }

        public PbIndexedMesh2D() : base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool failedInCtor = true;
            try
            {
                CommonConstructor(true );
                failedInCtor = false;
            }
            finally
            {
                if (failedInCtor)
                {
                    base.Dispose();
                }
            }
        }

        /// <summary>
        /// 2D form: no z coordinates, and is_data_duplicate is always true.
        /// </summary>
        public PbIndexedMesh2D(int num_nodes, float[] x_nod, float[] y_nod, int num_cells, int[] cell_index, int[] cell_type) : base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool failedInCtor = true;
            try
            {
                CommonConstructor(num_nodes, x_nod, y_nod, num_cells, cell_index, cell_type, true );
                failedInCtor = false;
            }
            finally
            {
                if (failedInCtor)
                {
                    base.Dispose();
                }
            }
        }

        /// <summary>
        /// 3D form with z coordinates; is_data_duplicate is again always true.
        /// </summary>
        public PbIndexedMesh2D(int num_nodes, float[] x_nod, float[] y_nod, float[] z_nod, int num_cells, int[] cell_index, int[] cell_type) : base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool failedInCtor = true;
            try
            {
                CommonConstructor(num_nodes, x_nod, y_nod, z_nod, num_cells, cell_index, cell_type, true );
                failedInCtor = false;
            }
            finally
            {
                if (failedInCtor)
                {
                    base.Dispose();
                }
            }
        }

        /// <summary>
        /// SpecialName with the op_ prefix marks this as an operator-style method; C# callers
        /// invoke it as an ordinary static method. It copies mesh into dst through the native
        /// op_Assign. dst must be non-null because its handle is read directly.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        public static unsafe void op_Assign(PbIndexedMesh2D dst, PbIndexedMesh2D mesh)
        {
            System.IntPtr __mesh_native = SoNetBase.GetUnmanagedHandle(mesh); ;
            System.IntPtr ptr_dst = dst.m_HandleContainer.Handle;
            SoPbIndexedMesh2DNative.op_Assign((global::PbIndexedMesh2D*)ptr_dst.ToPointer(), (global::PbIndexedMesh2D*)__mesh_native.ToPointer());
            return ;
        }

        /// <summary>
        /// Finalization is suppressed first, then FinalizeFailedConstruction does the teardown.
        /// </summary>
        public void Dispose()
        {
            System.GC.SuppressFinalize(this);
            FinalizeFailedConstruction();
        }
    } // PbIndexedMesh2D
} // CYNOVIA.MeshViz.Data
