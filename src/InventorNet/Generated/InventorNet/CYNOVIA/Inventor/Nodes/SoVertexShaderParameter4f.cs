/*
 * Wraps a native four-component vertex shader parameter whose value is a multi-value field of 4D
 * vectors, exposed as a wrapper over memory inside the native object.
 */
namespace CYNOVIA.Inventor.Nodes
{
    public class SoVertexShaderParameter4f : CYNOVIA.Inventor.Nodes.SoVertexShaderParameter
    {
        public CYNOVIA.Inventor.Fields.SoMFVec4f value;

        protected unsafe void InitializeManagedFields()
        {
            // The wrapper sits 336 bytes into the native object and is built before the base chain
            // runs, so the handle must already be set.
            value = new CYNOVIA.Inventor.Fields.SoMFVec4f(System.IntPtr.Add(m_HandleContainer.Handle, 336), CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }

        protected internal SoVertexShaderParameter4f(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(c)
        {
        }

        protected internal unsafe SoVertexShaderParameter4f(System.IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool constructed = false;
            try
            {
                SetUnmanagedHandle(obj, false);
                // Calls this class's InitializeManagedFields, not the base one, so the value
                // wrapper is created.
                InitializeManagedFields();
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
