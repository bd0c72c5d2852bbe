/*
 * Wraps a native interpolation engine for two-dimensional vectors and exposes its two multi-value
 * inputs as field wrappers that live inside the native object. Construction from an existing
 * pointer sets the handle, builds the wrappers and then runs the base initialization.
 */
namespace CYNOVIA.Inventor.Engines
{
    public class SoInterpolateVec2f : CYNOVIA.Inventor.Engines.SoInterpolate
    {
        public CYNOVIA.Inventor.Fields.SoMFVec2f input0;
        public CYNOVIA.Inventor.Fields.SoMFVec2f input1;

        protected unsafe void InitializeManagedFields()
        {
            // input0 and input1 sit 60 bytes apart, at offsets 160 and 220 from the handle. Both
            // are built before base.InitializeManagedFields, so this class's own fields are set
            // first.
            input0 = new CYNOVIA.Inventor.Fields.SoMFVec2f(System.IntPtr.Add(m_HandleContainer.Handle, 160), CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            input1 = new CYNOVIA.Inventor.Fields.SoMFVec2f(System.IntPtr.Add(m_HandleContainer.Handle, 220), CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }

        protected internal SoInterpolateVec2f(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(c)
        {
        }

        protected internal unsafe SoInterpolateVec2f(System.IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool constructed = false;
            try
            {
                SetUnmanagedHandle(obj, false);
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
