/*
 * Builds or wraps a native indexed 3D mesh described by node coordinates plus per-cell index and
 * type arrays. Public constructors skip native creation in the base and create the mesh through
 * CommonConstructor, while the pointer constructor adopts an existing native object and then runs
 * field setup. op_Assign hands two native handles to the native assignment function.
 * PbHexahedronMesh3D derives from this class and follows the same construction steps with its own
 * native factory.
 */
namespace CYNOVIA.MeshViz.Data
{
using System;
using System.Runtime.CompilerServices;
using SoNetBase = CYNOVIA.Inventor.SoNetBase;

    /*
      class SB_MESHVIZ_API PbIndexedMesh3D : public PbMesh3D {
      SB_MESHVIZ_OBJECT_HEADER(PbIndexedMesh3D, PbMesh3D);
      public:
      PbIndexedMesh3D( PbInt32 num_nodes, PbFloat* x_nod, PbFloat* y_nod,
      PbFloat* z_nod, PbInt32 num_cells, PbInt32* cell_index, PbInt32* cell_type );
      PbIndexedMesh3D();
      ~PbIndexedMesh3D();

      void operator = ( const PbIndexedMesh3D& mesh);

      protected:

      void updateStart();
      PbBoolean canCompareBoundsWithTest3D();
      virtual PbBoolean buildBounds();
      };
    */
    public partial class PbIndexedMesh3D : PbMesh3D
    {
        private unsafe void CommonConstructor(int num_nodes, float[] x_nod, float[] y_nod, float[] z_nod, int num_cells, int[] cell_index, int[] cell_type, bool is_data_duplicate)
        {
            // Pins the three coordinate arrays plus the cell index and cell type arrays for the
            // duration of the native call only; a null or empty array produces a null pointer
            // rather than an exception.
            fixed (float* x_ptr = x_nod, y_ptr = y_nod, z_ptr = z_nod)
            fixed (int* index_ptr = cell_index, type_ptr = cell_type)
            {
                // true tells SetUnmanagedHandle this handle came from the native factory just
                // called, unlike the false passed for an adopted pointer.
                SetUnmanagedHandle(new IntPtr(Module1.PbIndexedMesh3DNew(num_nodes, x_ptr, y_ptr, z_ptr, num_cells, index_ptr, type_ptr, is_data_duplicate ? 1 : 0)), true);
            }
        }


        protected void InitializeManagedFields()
        {
            base.InitializeManagedFields();
        }

        protected internal PbIndexedMesh3D(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c)
          :
          base(c)
        {
        }

        protected internal unsafe PbIndexedMesh3D(IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c)
          :
          base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            Boolean constructorCompleted = false;

            try
            {
                IntPtr ptr = new IntPtr((_PbIndexedMesh3D*)obj.ToPointer());
                SetUnmanagedHandle(ptr, false);

                InitializeManagedFields();

                constructorCompleted = true;
            }
            finally
            {
                if (!constructorCompleted)
                    this.Dispose();
            }
        }

        public PbIndexedMesh3D()
          :
          base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            Boolean constructorCompleted = false;
            try
            {
                // The default constructor uses the one-argument CommonConstructor overload with
                // true.
                CommonConstructor(true);

                constructorCompleted = true;
            }
            finally
            {
                if (!constructorCompleted)
                    this.Dispose();
            }
        }

        public unsafe PbIndexedMesh3D(int num_nodes, float[] x_nod, float[] y_nod,
          float[] z_nod, int num_cells, int[] cell_index, int[] cell_type)
          :
          base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            Boolean constructorCompleted = false;
            try
            {
                // The array constructor always requests duplication by passing true.
                CommonConstructor(num_nodes, x_nod, y_nod, z_nod, num_cells, cell_index, cell_type, true);

                constructorCompleted = true;
            }
            finally
            {
                if (!constructorCompleted)
                    this.Dispose();
            }
        }
        [SpecialName]
        public new unsafe static void op_Assign(PbIndexedMesh3D dst, PbIndexedMesh3D mesh)
        {

            // The source handle is fetched first; a null dst then throws at the m_HandleContainer
            // access, before any native call.
            IntPtr ptr0 = SoNetBase.GetUnmanagedHandle(mesh);

            IntPtr ptr = dst.m_HandleContainer.Handle;
            _Module1.PbIndexedMesh3D_Assign(((_PbIndexedMesh3D*)ptr.ToPointer()), ((_PbIndexedMesh3D*)ptr0.ToPointer()));

        }

        /// <summary>
        /// Suppresses finalization and calls FinalizeFailedConstruction; constructors call it only
        /// when their body threw.
        /// </summary>
        public void Dispose()
        {
            GC.SuppressFinalize(this);
            this.FinalizeFailedConstruction();
        }
    }
}
