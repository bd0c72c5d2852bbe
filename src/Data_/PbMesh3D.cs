namespace CYNOVIA.MeshViz.Data
{
using System;
using SoNetBase = CYNOVIA.Inventor.SoNetBase;

    /*
      class SB_MESHVIZ_API PbMesh3D : public PbMesh {
      SB_MESHVIZ_OBJECT_ABSTRACT_HEADER(PbMesh3D, PbMesh);
      public:
      // インデックスがない場合のコンストラクタです。
      PbMesh3D( PbInt32 num_nodes, 
      PbFloat* x_nod, PbFloat* y_nod, PbFloat* z_nod,
      PbInt32 num_cells, PbInt32* cell_index, PbInt32* face_index,
      PbInt32* cell_type );
      PbMesh3D();
      ~PbMesh3D();

      protected:
      // コピー禁止。代入禁止
      PbMesh3D( const PbMesh3D& mesh );
      PbMesh3D& operator = ( const PbMesh3D& mesh );

      };
    */
    public class PbMesh3D : PbMesh
    {
        /// <summary>
        /// Adds no fields. It only forwards to the base so the initialization chain stays intact.
        /// </summary>
        protected void InitializeManagedFields()
        {
            base.InitializeManagedFields();
        }

        protected internal PbMesh3D(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c)
          :
          base(c)
        {
        }

        /// <summary>
        /// This class has no public constructor, so this is how a native PbMesh3D gets a managed
        /// wrapper. It reuses an existing pointer and does not take ownership of it.
        /// </summary>
        protected internal unsafe PbMesh3D(IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c)
          :
          base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            Boolean constructorCompleted = false;

            try
            {
                IntPtr ptr = new IntPtr((_PbMesh3D*)obj.ToPointer());
                SetUnmanagedHandle(ptr, false);

                InitializeManagedFields();

                constructorCompleted = true;
            }
            finally
            {
                // If SetUnmanagedHandle or field setup throws, the wrapper is disposed before the
                // exception leaves the constructor.
                if (!constructorCompleted)
                    this.Dispose();
            }
        }
        public void Dispose()
        {
            GC.SuppressFinalize(this);
            this.FinalizeFailedConstruction();
        }

    }
}
