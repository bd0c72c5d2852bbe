/*
 * Wraps a native default texture-coordinate function node that adds no fields or methods of its
 * own; it only adopts native pointers and provides the shared teardown.
 */
namespace CYNOVIA.Inventor.Nodes
{
    public class SoTextureCoordinateDefault : CYNOVIA.Inventor.Nodes.SoTextureCoordinateFunction
    {
        protected void InitializeManagedFields()
        {
            base.InitializeManagedFields();
        }

        protected internal SoTextureCoordinateDefault(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(c)
        {
        }

        protected internal unsafe SoTextureCoordinateDefault(System.IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool constructed = false;
            try
            {
                SetUnmanagedHandle(obj, false);
                // The class's own InitializeManagedFields only forwards to the base, so calling
                // the base version directly here has the same effect.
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
            // Suppressing first keeps the finalizer from running twice.
            System.GC.SuppressFinalize(this);
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
        }
    }
}
