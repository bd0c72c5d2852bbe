/*
 * Wraps a native memory-error object and dispatches memory-error notifications to managed
 * handlers. Two static handler slots and a user-data object, shared by all instances, are read by
 * InvokeHandlerCallback, which calls at most one of the handlers. The wrapping constructor
 * attaches an existing native object, and CleanupAfterFailedConstruction suppresses finalization
 * when construction fails partway.
 */
namespace CYNOVIA.Inventor.Errors
{
using System;
using System.Security;
using CYNOVIA.Inventor.Errors;

    public class SoMemoryError : SoError
    {
        
        protected void InitializeManagedFields()
        {
            base.InitializeManagedFields();
        }


        protected internal SoMemoryError(SoNetBase.ConstructorCommand c) : base(c)
        {
        }

        protected internal unsafe SoMemoryError(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool suppress_finalize = false;
            try
            {
                global::SoMemoryError* native_ = (global::SoMemoryError*)((void*)obj);
                IntPtr this_native;
                this_native = (IntPtr)native_;
                this.SetUnmanagedHandle(this_native, false);
                base.InitializeManagedFields();
                suppress_finalize = true;
            }
            finally
            {
                if (!suppress_finalize)
                {
                    base.CleanupAfterFailedConstruction();
                }
            }
        }
        /// <summary>
        /// Calls the plain handler and returns immediately, so the user-data handler runs only when
        /// no plain handler is set. With neither handler set, the error is silently dropped.
        /// </summary>
        internal static void InvokeHandlerCallback(SoError error)
        {
            if (SoMemoryError.mehCB != null)
            {
                SoMemoryError.mehCB(error);
                return;
            }
            if (SoMemoryError.mehUserDataCB != null)
            {
                SoMemoryError.mehUserDataCB(error, SoMemoryError.mehUserData);
            }
        }
        public void CleanupAfterFailedConstruction()
        {
            System.GC.SuppressFinalize(this);
            base.FinalizeFailedConstruction();
        }


        /// <summary>
        /// These slots are static, so one handler pair serves every SoMemoryError; mehUserData is
        /// only used together with mehUserDataCB.
        /// </summary>
        protected static SoError.ErrorCallback mehCB = null;
        protected static SoError.ErrorUserDataCallback mehUserDataCB = null;
        protected static object mehUserData = null;
    }
}
