/*
 * Wraps a native input reader. The public constructor creates and owns a native instance, OpenFile
 * opens files through it, and two static methods read or clear the native directory list. On
 * dispose, owned instances are passed to PanObjectManager for deferred deletion with a static
 * delegate that calls the native delete; instances wrapped from an existing pointer are not owned
 * and are left in place.
 */
namespace CYNOVIA.Inventor {
    using CYNOVIA.Inventor.Nodes;
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;

    public partial class SoInput : SoNetBase {
        protected override void DisposeInternal([MarshalAs(UnmanagedType.U1)] bool disposingManaged) {
            // Deletion is scheduled only when the native object is owned, its handle is non-zero
            // and disposal has not already happened. The object manager does the deletion later,
            // not this method.
            if ((!m_hasDispose && m_deleteUnmanagedWhenDisposing) && (m_HandleContainer.Handle != IntPtr.Zero)) {
                PanObjectManager.ScheduleDelete(deleteDelegate, m_HandleContainer, GetType());
            }
            base.DisposeInternal(disposingManaged);
        }

        /// <summary>
        /// Copies the native directory list into managed strings in order: a list of three entries
        /// gives count 3 and reads indexes 0 to 2. An empty list returns an empty ArrayList.
        /// </summary>
        public static unsafe ArrayList GetDirectories() {
            void* directories = getDirectoryList();
            int count = getLength(directories);
            ArrayList list = new ArrayList(count);
            for (int i = 0; i < count; i++) {
                // Each entry points to a native string pointer, so it is dereferenced once before
                // its characters are read.
                void** entry = getDirectory(directories, i);
                string str = new string(getChars(*entry));
                list.Add(str);
            }
            return list;
        }

        protected void InitializeManagedFields() {
        }

        /// <summary>
        /// Only evaluates ConstructorMutex and takes no lock before clearing the native list.
        /// </summary>
        public static void ClearDirectories() {
            _ = ConstructorMutex;
            ClearDirectoriesNative();
        }

        protected internal SoInput(ConstructorCommand c) : base(c) {
        }

        protected internal unsafe SoInput(IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.DontCreateInstance) {
            bool flag = false;
            try {
                void* inputPtr = obj.ToPointer();
                nint num = new IntPtr(inputPtr);
                base.SetUnmanagedHandle(num, false);
                flag = true;
            } finally {
                if (!flag) {
                    this.__Disposer();
                }
            }
        }

        /// <summary>
        /// Kept in a static field so one delegate instance lasts as long as the type and can be
        /// handed to ScheduleDelete.
        /// </summary>
        protected static SoNetBase.DeleteDelegate deleteDelegate = new SoNetBase.DeleteDelegate(SoInputDelete);

        protected static unsafe void SoInputDelete(IntPtr handle) { Module1.delete(handle.ToPointer()); }

        public SoInput() : base(ConstructorCommand.DontCreateInstance) {
            bool flag = false;
            try {
                this.CommonConstructor();
                flag = true;
            } finally {
                if (!flag) {
                    this.__Disposer();
                }
            }
        }

        private unsafe void CommonConstructor() {
            // The native instance is created under ConstructorMutex and attached with ownership
            // true, which lets DisposeInternal schedule its deletion.
            lock (ConstructorMutex) {
                SetUnmanagedHandle(new IntPtr(Module1.SoInput_ctor()), true);
            }
            InitializeManagedFields();
        }

        // Opens the named file for reading; false when it cannot be opened.
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool OpenFile(string fileName) {
            // The name is copied to unmanaged memory as ANSI text; the finally block frees that
            // copy whether the native call returns or throws.
            IntPtr nativeName = Marshal.StringToHGlobalAnsi(fileName);
            try {
                // Any non-zero native result counts as success.
                return Module1.SoInput_openFile((global::SoInput*) m_HandleContainer.Handle.ToPointer(), (sbyte*) nativeName) != 0;
            } finally {
                Marshal.FreeHGlobal(nativeName);
            }
        }

        // The native directory list (an SbStringList of SbString*) that GetDirectories walks.
        private static unsafe void* getDirectoryList() { return Module1.SoInput_getDirectories(); }

        private static unsafe int getLength(void* list) { return Module1.SbPList_getLength(list); }

        private static unsafe void** getDirectory(void* list, int index) { return Module1.SbPList_get(list, index); }

        private static unsafe sbyte* getChars(void* str) { return Module1.SbString_getString(str); }

        private static void ClearDirectoriesNative() { Module1.SoInput_clearDirectories(); }

        /// <summary>
        /// Every value is explicit, so the order of declaration does not matter.
        /// </summary>
        public enum FileTypes {
            ALL = 6,
            CATIA5 = 5,
            DXF = 2,
            IGES = 3,
            OpenFlight = 1,
            OpenInventor = 0,
            STEP = 4
        }
    }
}
