/*
 * Exposes a native U3D export action to managed code, currently only its file-closing call.
 * CloseFile passes the action's native pointer and converts the native Boolean result into a
 * managed one. The wrapping constructor binds an existing native object, and a failed step leads
 * to finalizer suppression and base cleanup.
 */
namespace CYNOVIA.HardCopy
{
using System;
using System.Runtime.InteropServices;
using System.Security;
using CYNOVIA.Inventor.Actions;
using CYNOVIA.HardCopy;

    public class SoToU3DAction : CYNOVIA.Inventor.Actions.SoAction
    {
        protected void InitializeManagedFields()
        {
            base.InitializeManagedFields();
        }


        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe Boolean CloseFile()
        {
            Boolean result;
            IntPtr handle = this.m_HandleContainer.Handle;
            int flag;
            // This native call returns a bool and is compared with false, unlike the int-returning
            // getters elsewhere. Its result still goes through a 0/1 flag, so true from native
            // code comes back as true.
            if (Module1.SoToU3DAction_CloseFile((global::SoToU3DAction*)((void*)handle)) == false)
            {
                flag = 0;
            }
            else
            {
                flag = 1;
            }
            result = flag != (int)(0);
            return result;
        }


        protected internal SoToU3DAction(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(c)
        {
        }

        /// <summary>
        /// Binds the wrapper to the given native pointer without creating a new object. The finally
        /// block cleans up only when an exception stopped construction before suppress_finalize was
        /// set.
        /// </summary>
        protected internal unsafe SoToU3DAction(IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool suppress_finalize = false;
            try
            {
                global::SoToU3DAction* native_ = (global::SoToU3DAction*)((void*)obj);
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
        public void CleanupAfterFailedConstruction()
        {
            System.GC.SuppressFinalize(this);
            base.FinalizeFailedConstruction();
        }

    }
}
