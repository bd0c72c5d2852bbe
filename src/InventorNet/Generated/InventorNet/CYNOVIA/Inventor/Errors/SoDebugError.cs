/*
 * Wraps a native debug error and reports its severity. It keeps its own handler slot, separate
 * from the one in SoError, in static fields shared by all instances. InvokeHandlerCallback hides
 * the base version, so which slot is used depends on which class the call names.
 */
namespace CYNOVIA.Inventor.Errors
{
    public class SoDebugError : CYNOVIA.Inventor.Errors.SoError
    {
        protected void InitializeManagedFields()
        {
            base.InitializeManagedFields();
        }

        public unsafe CYNOVIA.Inventor.Errors.SoDebugError.Severities GetSeverity()
        {
            System.IntPtr handle = m_HandleContainer.Handle;
            // The native int is cast straight to Severities. 0 gives SERROR and 2 gives INFO,
            // while a value such as 5 passes through as an unnamed enum value instead of failing.
            return (CYNOVIA.Inventor.Errors.SoDebugError.Severities)global::Module1.SoDebugErrorGetSeverity((global::SoDebugError*)handle.ToPointer());
        }

        protected internal SoDebugError(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(c)
        {
        }

        protected internal unsafe SoDebugError(System.IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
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

        internal static new void InvokeHandlerCallback(CYNOVIA.Inventor.Errors.SoError error)
        {
            // The plain callback wins when both are set. The user-data callback runs only when
            // dehCB is null, and with neither set the error is dropped silently.
            if (dehCB != null)
            {
                dehCB(error);
            }
            else if (dehUserDataCB != null)
            {
                dehUserDataCB(error, dehUserData);
            }
        }

        protected static CYNOVIA.Inventor.Errors.SoError.ErrorCallback dehCB;
        protected static CYNOVIA.Inventor.Errors.SoError.ErrorUserDataCallback dehUserDataCB;
        protected static object dehUserData;

        public new void DestroyInstance()
        {
            System.GC.SuppressFinalize(this);
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
        }

        public enum Severities : int
        {
            INFO = 2,
            WARNING = 1,
            SERROR = 0,
        }
    }
}
