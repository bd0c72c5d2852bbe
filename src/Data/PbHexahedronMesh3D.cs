/*
 * Builds or wraps a native hexahedron mesh from node coordinates and a cell index array. The
 * public constructors pass DontCreateInstance so the base makes no native object, then create one
 * through CommonConstructor, which pins the managed arrays and hands their addresses to the native
 * factory. The pointer constructor instead adopts an existing native object. op_Assign forwards
 * assignment between two wrapped meshes to native code, and each constructor with a body disposes
 * the instance when that body throws.
 */
namespace CYNOVIA.MeshViz.Data
{
using System;
using System.Runtime.CompilerServices;
using SoNetBase = CYNOVIA.Inventor.SoNetBase;

    /*
      class SB_MESHVIZ_API PbHexahedronMesh3D : public PbIndexedMesh3D {
      SB_MESHVIZ_OBJECT_HEADER( PbHexahedronMesh3D, PbIndexedMesh3D );
      public:
      PbHexahedronMesh3D( PbInt32 num_nodes, PbFloat* x_nod, PbFloat* y_nod,
      PbFloat* z_nod,
      PbInt32 num_hexahedrons, PbInt32* hexahedron_index);
      PbHexahedronMesh3D();
      ~PbHexahedronMesh3D();

      void operator = ( const PbHexahedronMesh3D& mesh);

      };

    */
    public unsafe partial class PbHexahedronMesh3D : PbIndexedMesh3D
    {
        private void CommonConstructor(int num_nodes, float[] x_nod, float[] y_nod, float[] z_nod, int num_hexahedrons, int[] hexahedron_index, bool is_data_duplicate)
        {
            // Pins the three coordinate arrays and the index array so the garbage collector cannot
            // move them while native code reads them; the pins last only until this block ends,
            // and a null or empty array yields a null pointer.
            fixed (float* x_ptr = x_nod, y_ptr = y_nod, z_ptr = z_nod)
            fixed (int* index_ptr = hexahedron_index)
            {
                // The bool is sent as 1 or 0; SetUnmanagedHandle gets true here for a native mesh
                // this call just created, whereas the pointer constructor passes false for one it
                // was handed.
                SetUnmanagedHandle(new IntPtr(Module1.PbHexahedronMesh3DNew(num_nodes, x_ptr, y_ptr, z_ptr, num_hexahedrons, index_ptr, is_data_duplicate ? 1 : 0)), true);
            }
        }

        protected void InitializeManagedFields()
        {
            base.InitializeManagedFields();
        }

        protected internal PbHexahedronMesh3D(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c)
          :
          base(c)
        {
        }

        protected internal unsafe PbHexahedronMesh3D(IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c)
          :
          base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            Boolean constructorCompleted = false;

            try
            {
                IntPtr ptr = new IntPtr((_PbHexahedronMesh3D*)obj.ToPointer());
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

        public PbHexahedronMesh3D()
          :
          base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            Boolean constructorCompleted = false;
            try
            {
                CommonConstructor(true);
                constructorCompleted = true;
            }
            finally
            {
                if (!constructorCompleted)
                    this.Dispose();
            }
        }
        public unsafe PbHexahedronMesh3D(int num_nodes, float[] x_nod, float[] y_nod,
                                            float[] z_nod, int num_hexahedrons, int[] hexahedron_index)
          :
          base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            Boolean constructorCompleted = false;
            try
            {
                // Both public constructors pass true for the duplicate flag.
                CommonConstructor(num_nodes, x_nod, y_nod, z_nod, num_hexahedrons, hexahedron_index, true);
                constructorCompleted = true;
            }
            finally
            {
                if (!constructorCompleted)
                    this.Dispose();
            }
        }
        [SpecialName]
        public new static void op_Assign(PbHexahedronMesh3D dst, PbHexahedronMesh3D mesh)
        {

            // The source handle is read before dst is touched, so a null dst fails only on the
            // next line with a NullReferenceException; dst's native object goes first and the
            // source mesh second.
            IntPtr ptr0 = SoNetBase.GetUnmanagedHandle(mesh);

            IntPtr ptr = dst.m_HandleContainer.Handle;
            _Module1.PbHexahedronMesh3D_Assign(((_PbHexahedronMesh3D*)ptr.ToPointer()), ((_PbHexahedronMesh3D*)ptr0.ToPointer()));

        }

        public void Dispose()
        {
            GC.SuppressFinalize(this);
            this.FinalizeFailedConstruction();
        }
    }
}
