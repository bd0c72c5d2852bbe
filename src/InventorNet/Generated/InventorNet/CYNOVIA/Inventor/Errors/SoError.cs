/*
 * Root managed wrapper for native error objects. It has no field wrappers, so its
 * InitializeManagedFields does nothing and does not continue the chain, and its pointer-adopting
 * constructor only sets the handle. It holds the static error-handler slots and the two delegate
 * shapes that handlers use.
 */
namespace CYNOVIA.Inventor.Errors
{
    public class SoError : CYNOVIA.Inventor.SoNetBase
    {
        protected override void InitializeManagedFields()
        {
        }

        public unsafe string GetDebugString()
        {
            System.IntPtr handle = m_HandleContainer.Handle;
            // The native call returns a string object, SbStringGetString takes its character
            // pointer, and new string reads up to the terminating null into a fresh managed
            // string.
            return new string(global::Module1.SbStringGetString(global::Module1.SoErrorGetDebugString((global::SoError*)handle.ToPointer())));
        }

        protected internal SoError(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(c)
        {
        }

        protected internal unsafe SoError(System.IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool constructed = false;
            try
            {
                SetUnmanagedHandle(obj, false);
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

        internal static void InvokeHandlerCallback(CYNOVIA.Inventor.Errors.SoError error)
        {
            // ehCB takes precedence over ehUserDataCB; ehUserData is passed only together with the
            // user-data callback.
            if (ehCB != null)
            {
                ehCB(error);
            }
            else if (ehUserDataCB != null)
            {
                ehUserDataCB(error, ehUserData);
            }
        }

        protected static SoError.ErrorCallback ehCB;
        protected static SoError.ErrorUserDataCallback ehUserDataCB;
        protected static object ehUserData;

        public new void DestroyInstance()
        {
            System.GC.SuppressFinalize(this);
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
        }

        public delegate void ErrorCallback(SoError error);
        public delegate void ErrorUserDataCallback(SoError error, object userData);
    }
}
