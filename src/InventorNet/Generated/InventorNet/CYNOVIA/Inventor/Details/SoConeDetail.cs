/*
 * Wraps a native cone detail object: GetPart reads its part value straight from the native object
 * through the handle, and the internal constructor adopts an existing native pointer with no
 * managed fields of its own to set up.
 */
namespace CYNOVIA.Inventor.Details
{
    public class SoConeDetail : CYNOVIA.Inventor.Details.SoDetail
    {
        protected void InitializeManagedFields()
        {
            base.InitializeManagedFields();
        }

        /// <summary>
        /// Reads the handle on every call and returns the native int unchanged, with no range check
        /// or translation.
        /// </summary>
        public unsafe int GetPart()
        {
            System.IntPtr handle = m_HandleContainer.Handle;
            return global::Module1.SoConeDetailGetPart((global::SoConeDetail*)handle.ToPointer());
        }

        protected internal SoConeDetail(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(c)
        {
        }

        protected internal unsafe SoConeDetail(System.IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool constructed = false;
            try
            {
                SetUnmanagedHandle(obj, false);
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
