/*
 * Adds decoration and popup-menu control to the viewer, and creates the native full viewer.
 * CommonConstructor marshals the name and builds the native object under ConstructorMutex. It then
 * allocates a weak GCHandle to this wrapper, registers it with PanReferenceManager, and hands its
 * pointer to native code as user data for the start and finish callbacks; the base class's
 * disposal undoes those registrations. The remaining methods forward to the native object through
 * the pointer in m_HandleContainer, turning bools into 1 or 0 and nonzero results into true.
 */
namespace CYNOVIA.Inventor.Win.Viewers
{
    using System;
    using System.Runtime.InteropServices;
    using CYNOVIA.Inventor.Nodes;

    public class SoWinFullViewer : SoWinViewer
    {
        #region  [ Enum BuildFlags ]

        /// <summary>
        /// The values act as bits: BUILD_DECORATION | BUILD_POPUP is 3, which has no name but still
        /// reaches native code as 3 through the int cast. BUILD_ALL, 255, has both bits set.
        /// </summary>
        public enum BuildFlags
        {
            BUILD_ALL = 255,

            BUILD_POPUP = 2,

            BUILD_DECORATION = 1,

            BUILD_NONE = 0,
        }

        #endregion [ Enum BuildFlags ]

        #region  [ Methods ]

        #region  [ InitializeManagedFields ]

        protected override void InitializeManagedFields()
        {
            base.InitializeManagedFields();
        }

        #endregion  [ InitializeManagedFields ]

        #region  [ CommonConstructor ]

        // creates the native viewer and registers its start and finish callbacks, which call back this viewer through its weak reference
        protected unsafe void CommonConstructor(System.Windows.Forms.Control parent, string name,
            [MarshalAs(UnmanagedType.U1)] bool buildInsideParent, BuildFlags flag, Types type)
        {
            // The ANSI copy lives on the unmanaged heap and is freed in the finally block, even if
            // native construction throws. It is freed only after the native constructor has
            // returned, so the pointer is valid throughout that call.
            IntPtr nativeName = Marshal.StringToHGlobalAnsi(name);
            try
            {
                // Holding ConstructorMutex makes native creation and handle assignment one step
                // with respect to other code that locks the same object.
                lock (ConstructorMutex)
                {
                    // A null parent becomes a null window handle. Otherwise parent.Handle is read,
                    // which makes Windows Forms create the control's window if it does not exist
                    // yet.
                    global::SoWinFullViewer* viewer = Module1.SoWinFullViewer_ctor(parent == null ? null : (global::HWND__*)parent.Handle.ToPointer(), (sbyte*)nativeName, buildInsideParent ? 1 : 0, (int)flag, (int)type);
                    SetUnmanagedHandle(new IntPtr(viewer), true);
                }
            }
            finally
            {
                Marshal.FreeHGlobal(nativeName);
            }
            // A WeakTrackResurrection handle does not keep the viewer alive but can still be
            // resolved during finalization. PanReferenceManager.Instance is locked here and again
            // in SoWinViewerDispose around adding and removing the handle.
            lock (PanReferenceManager.Instance)
            {
                m_weakReference = GCHandle.Alloc(this, GCHandleType.WeakTrackResurrection);
                PanReferenceManager.Instance.AddWeakReference(GCHandle.ToIntPtr(m_weakReference));
            }
            // These must follow the handle allocation because the handle's pointer is their user
            // data. SoWinViewerDispose removes them with the same function pointers and user data
            // before it frees the handle.
            Module1.SoWinViewer_addStartCallback((global::SoWinViewer*)m_HandleContainer.Handle.ToPointer(), (void*)(delegate*<void*, global::SoWinViewer*, void>)&CYNOVIA.Inventor.Module1.marshal_cb_add_start_callback, GCHandle.ToIntPtr(m_weakReference).ToPointer());
            Module1.SoWinViewer_addFinishCallback((global::SoWinViewer*)m_HandleContainer.Handle.ToPointer(), (void*)(delegate*<void*, global::SoWinViewer*, void>)&CYNOVIA.Inventor.Module1.marshal_cb_add_finish_callback, GCHandle.ToIntPtr(m_weakReference).ToPointer());
        }

        #endregion  [ CommonConstructor ]

        #region [ IsPopupMenuEnabled ]

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsPopupMenuEnabled()
        {
            bool retValue;

            IntPtr obj = m_HandleContainer.Handle;
            retValue = (Module1.aict((global::SoWinFullViewer*)obj.ToPointer()) != 0);

            return retValue;
        }

        #endregion [ IsPopupMenuEnabled ]

        #region [ IsClientPopupMenuInstalled ]

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsClientPopupMenuInstalled()
        {
            bool retValue;

            IntPtr obj = m_HandleContainer.Handle;
            retValue = (Module1.aicu((global::SoWinFullViewer*)obj.ToPointer()) != 0);

            return retValue;
        }

        #endregion [ IsClientPopupMenuInstalled ]

        #region [ SetDecoration ]

        public unsafe void SetDecoration(
            [MarshalAs(UnmanagedType.U1)] bool onOrOff)
        {
            // Native code takes an int flag, so true maps to 1 and false to 0; the other bool
            // setters here use the same mapping.
            int iOnOrOff = (onOrOff == false ? 0 : 1);
            IntPtr obj = m_HandleContainer.Handle;
            Module1.aicx((global::SoWinFullViewer*)obj.ToPointer(), iOnOrOff);
        }

        #endregion [ SetDecoration ]

        #region [ IsDecoration ]

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsDecoration()
        {
            bool retValue;

            IntPtr obj = m_HandleContainer.Handle;
            retValue = (Module1.aics((global::SoWinFullViewer*)obj.ToPointer()) != 0);

            return retValue;
        }

        #endregion [ IsDecoration ]

        #region [ SetPopupMenuEnabled ]

        public unsafe void SetPopupMenuEnabled(
            [MarshalAs(UnmanagedType.U1)] bool trueOrFalse)
        {
            int iTrueOrFalse = (trueOrFalse == false ? 0 : 1);
            IntPtr obj = m_HandleContainer.Handle;
            Module1.aicy((global::SoWinFullViewer*)obj.ToPointer(), iTrueOrFalse);
        }

        #endregion [ SetPopupMenuEnabled ]

        #region [ LengthAppPushButton ]

        public unsafe int LengthAppPushButton()
        {

            IntPtr obj = m_HandleContainer.Handle;
            // The native count is returned as is, with no translation.
            return Module1.aicw((global::SoWinFullViewer*)obj.ToPointer());
        }

        #endregion [ LengthAppPushButton ]

        /// <summary>
        /// Passes c to the base only. No native viewer exists until CommonConstructor runs.
        /// </summary>
        protected internal SoWinFullViewer(ConstructorCommand c)
            : base(c)
        {
        }

        #region [ FinalizeFullViewer ]

        public void FinalizeFullViewer()
        {
            // The finalizer is suppressed before Dispose(false), so the runtime does not finalize
            // the wrapper again after this explicit teardown.
            GC.SuppressFinalize(this);
            Dispose(false);
        }

        #endregion [ FinalizeFullViewer ]

        #endregion
    }
}
