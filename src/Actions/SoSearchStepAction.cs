/*
 * Adds a path callback to the search action. A caller registers either a plain callback or one
 * that also receives user data. Each setter clears the other kind, so at most one is set at a
 * time. InvokeAddingPathCallback is internal; it runs whichever callback is set and returns its
 * result, or true when neither is set. Disposal removes the object's GCHandle from
 * PanReferenceManager and frees it under a lock before the base cleanup runs.
 */
namespace CYNOVIA.Inventor.Actions
{
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;
using CYNOVIA.Framework;
using CYNOVIA.Inventor;
using CYNOVIA.Inventor.Errors;
using CYNOVIA.Inventor.Nodes;
    public class SoSearchStepAction : SoSearchAction
    {
        [return : MarshalAs(UnmanagedType.U1)]
        public delegate Boolean AddingPathCB(SoPath foundPath, SoSearchStepAction action);
        [return : MarshalAs(UnmanagedType.U1)]
        public delegate Boolean AddingPathDataCB(SoPath foundPath, SoSearchStepAction action, Object userData);
        /// <summary>
        /// After either SetAddingPathCallback, at most one of the two callbacks is non-null.
        /// addingPathUserDataCBData is passed only to the data callback.
        /// </summary>
        protected SoSearchStepAction.AddingPathCB addingPathCB = null;
        protected SoSearchStepAction.AddingPathDataCB addingPathUserDataCB = null;
        protected Object addingPathUserDataCBData = null;
        /// <summary>
        /// This handle is removed from PanReferenceManager and then freed by DisposeInternal.
        /// </summary>
        protected GCHandle m_weakReference;
        protected new void InitializeManagedFields()
        {
            base.InitializeManagedFields();
        }
        protected internal SoSearchStepAction(SoNetBase.ConstructorCommand c): base(c)
        {
        }
        protected internal unsafe SoSearchStepAction(IntPtr obj, SoNetBase.ConstructorCommand c): base(ConstructorCommand.DontCreateInstance)
        {
            Boolean succeeded = false;
            try
            {
                IntPtr handle;
                global::SoSearchStepAction* native = (global::SoSearchStepAction*) obj.ToPointer();
                handle = new IntPtr((void*) native);
                base.SetUnmanagedHandle(handle, false);
                base.InitializeManagedFields();
                succeeded = true;
            }
            finally
            {
                if (!succeeded)
                {
                    // On failure, the SoSearchAction version of FinalizeNow runs. It suppresses
                    // finalization for this object and then invokes Object.Finalize.
                    base.FinalizeNow();
                }
            }
        }
        public void SetAddingPathCallback(SoSearchStepAction.AddingPathDataCB cb, Object userData)
        {
            this.addingPathCB = null;
            this.addingPathUserDataCB = cb;
            this.addingPathUserDataCBData = userData;
        }
        public void SetAddingPathCallback(SoSearchStepAction.AddingPathCB cb)
        {
            this.addingPathCB = cb;
            this.addingPathUserDataCB = null;
            this.addingPathUserDataCBData = null;
        }
        [return : MarshalAs(UnmanagedType.U1)]
        internal Boolean InvokeAddingPathCallback(SoPath foundPath)
        {
            SoSearchStepAction.AddingPathCB pathCallback;
            SoSearchStepAction.AddingPathDataCB dataCallback;
            pathCallback = this.addingPathCB;
            // The plain callback takes precedence. If only the data callback is set, it is called
            // with the stored user data. If neither is set, the result is true.
            if (pathCallback != null)
            {
                return pathCallback(foundPath, this);
            }
            dataCallback = this.addingPathUserDataCB;
            if (dataCallback != null)
            {
                return dataCallback(foundPath, this, this.addingPathUserDataCBData);
            }
            return true;
        }
        protected override void DisposeInternal([MarshalAs(UnmanagedType.U1)] Boolean disposingManaged)
        {
            // Returns at once when the object is already marked disposed, so the handle is not
            // removed and freed a second time.
            if (m_hasDispose)
            {
                return;
            }
            IntPtr weakReferenceHandle;
            // The lock on the shared manager instance covers both the removal and the Free. The
            // IntPtr is read before Free, so RemoveWeakReference gets the live handle value.
            Monitor.Enter(PanReferenceManager.Instance);
            weakReferenceHandle = (IntPtr) this.m_weakReference;
            PanReferenceManager.Instance.RemoveWeakReference(weakReferenceHandle);
            this.m_weakReference.Free();
            Monitor.Exit(PanReferenceManager.Instance);
            // The base cleanup runs only after the weak reference has been removed and freed.
            base.DisposeInternal(disposingManaged);
        }
        public new void FinalizeNow()
        {
            GC.SuppressFinalize(this);
            typeof(Object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
        }
    }
}
