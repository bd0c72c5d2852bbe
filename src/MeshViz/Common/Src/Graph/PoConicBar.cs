/*
 * Wraps a native conic bar node kit and exposes its bottom radius as a managed field wrapper built
 * from a pointer into the native object. The field's address is a fixed byte offset from the
 * native handle, so the handle must be attached before the field can be set up. A static accessor
 * returns the class's node kit catalog as a managed object, or null when the native side returns
 * none.
 */
namespace CYNOVIA.MeshViz.Graph {
    using CYNOVIA.Inventor.Fields;
    using CYNOVIA.Inventor.Nodekits;
    using CYNOVIA.Inventor;
    using System;
    using System.Runtime.InteropServices;
    using System.Security;

    public partial class PoConicBar : PoBar {
        public SoSFFloat bottomRadius;

        /// <summary>
        /// The field sits 0x3e8 (1000) bytes past the native object's start: for a node at 0x2000
        /// the wrapper is built on 0x23E8.
        /// </summary>
        protected unsafe void InitializeManagedFields() {
            nint num;
            IntPtr ptr = m_HandleContainer.Handle;
            num = new IntPtr((void*) (((nint) ptr.ToPointer()) + 0x3e8));
            bottomRadius = new SoSFFloat(num, SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }

        protected internal PoConicBar(SoNetBase.ConstructorCommand c) : base(c) {
        }

        /// <summary>
        /// The unowned handle is attached first and the field setup is then repeated inline, since
        /// the field address is computed from that handle.
        /// </summary>
        protected internal unsafe PoConicBar(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance) {
            bool flag = false;
            try {
                void* poConicBarPtr = obj.ToPointer();
                nint num = new IntPtr(poConicBarPtr);
                base.SetUnmanagedHandle(num, false);
                IntPtr ptr = m_HandleContainer.Handle;
                num = new IntPtr((void*) (((nint) ptr.ToPointer()) + 0x3e8));
                bottomRadius = new SoSFFloat(num, SoNetBase.ConstructorCommand.CreateFromInstance);
                base.InitializeManagedFields();
                flag = true;
            } finally {
                if (!flag) {
                    this.__Disposer();
                }
            }
        }

        private static unsafe void* getClassNodekitCatalog() {
            return Module1.PoConicBar_getClassNodekitCatalog();
        }

        public static unsafe SoNodekitCatalog GetClassNodekitCatalog() {
            _ = SoNetBase.ConstructorMutex;
            void* catalogPtr = PoConicBar.getClassNodekitCatalog();
            // A null native catalog gives null rather than a managed object around a zero pointer.
            if (catalogPtr == null) {
                return null;
            }
            IntPtr pVal = new IntPtr(catalogPtr);
            return (SoNodekitCatalog) PanObjectManager.GetManagedObjectFor(pVal, typeof(SoNodekitCatalog));
        }
    }
}
