/*
 * Wraps a native one-dimensional mesh and provides op_Assign for native assignment between two
 * meshes of this type; PbIrregularMesh1D declares its own version with the same shape.
 */
namespace CYNOVIA.MeshViz.Data
{
    public class PbMesh1D : CYNOVIA.MeshViz.Data.PbMesh
    {
        protected void InitializeManagedFields()
        {
            base.InitializeManagedFields();
        }

        [System.Runtime.CompilerServices.SpecialName]
        public static unsafe void op_Assign(CYNOVIA.MeshViz.Data.PbMesh1D dst, CYNOVIA.MeshViz.Data.PbMesh1D mesh)
        {
            // The source handle comes from GetUnmanagedHandle, while the target's comes straight
            // from dst.m_HandleContainer, so the two arguments are resolved in different ways.
            System.IntPtr meshHandle = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(mesh);
            System.IntPtr dstHandle = dst.m_HandleContainer.Handle;
            global::Module1.PbMesh1DAssign((global::PbMesh1D*)dstHandle.ToPointer(), (global::PbMesh1D*)meshHandle.ToPointer());
        }

        protected internal PbMesh1D(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(c)
        {
        }

        protected internal unsafe PbMesh1D(System.IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool constructed = false;
            try
            {
                SetUnmanagedHandle(obj, false);
                // Base initialization alone is enough, since this class adds no field wrappers.
                base.InitializeManagedFields();
                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    base.DestroyInstance();
                }
            }
        }

        public new void DestroyInstance()
        {
            // Runs the finalizer logic now by invoking Finalize through reflection, which
            // dispatches to the instance's override.
            System.GC.SuppressFinalize(this);
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
        }
    }
}
