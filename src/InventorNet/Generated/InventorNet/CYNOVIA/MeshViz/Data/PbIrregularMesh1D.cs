/*
 * Wraps a native irregular one-dimensional mesh and adds op_Assign, a static method that runs the
 * native assignment of one mesh into another; the class has no field wrappers of its own.
 */
namespace CYNOVIA.MeshViz.Data
{
    public class PbIrregularMesh1D : CYNOVIA.MeshViz.Data.PbMesh1D
    {
        protected void InitializeManagedFields()
        {
            base.InitializeManagedFields();
        }

        [System.Runtime.CompilerServices.SpecialName]
        public static unsafe void op_Assign(CYNOVIA.MeshViz.Data.PbIrregularMesh1D dst, CYNOVIA.MeshViz.Data.PbIrregularMesh1D mesh)
        {
            // dst is the target and mesh is the source, matching the native call's argument order.
            // dst's handle is read from its field directly, so a null dst throws
            // NullReferenceException before any native call.
            System.IntPtr meshHandle = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(mesh);
            System.IntPtr dstHandle = dst.m_HandleContainer.Handle;
            global::Module1.PbIrregularMesh1DAssign((global::PbIrregularMesh1D*)dstHandle.ToPointer(), (global::PbIrregularMesh1D*)meshHandle.ToPointer());
        }

        protected internal PbIrregularMesh1D(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(c)
        {
        }

        protected internal unsafe PbIrregularMesh1D(System.IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool constructed = false;
            try
            {
                SetUnmanagedHandle(obj, false);
                // With no fields of its own, the adopted instance needs only the base
                // initialization.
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
            System.GC.SuppressFinalize(this);
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
        }
    }
}
