/*
 * Wraps a native cache so managed code can invalidate it and pass elements to it through
 * AddElement or AddIgnoredElement. Each public method resolves the native handles of the cache
 * and, where given, the element, then forwards them to a private static call into native code.
 */
namespace CYNOVIA.Inventor.Caches {
    using CYNOVIA.Inventor.Elements;
    using CYNOVIA.Inventor.Misc;
    using CYNOVIA.Inventor;
    using System;
    using System.Security;

    public partial class SoCache : SoNetBase {
        /// <summary>
        /// A cache adds no managed field wrappers, so there is nothing to set up here.
        /// </summary>
        protected void InitializeManagedFields() {
        }

        public unsafe void Invalidate() {
            IntPtr ptr = m_HandleContainer.Handle;
            Invalidate(ptr.ToPointer());
        }

        public unsafe void AddIgnoredElement(SoElement elt) {
            IntPtr ptr;
            IntPtr unmanagedHandle = SoNetBase.GetUnmanagedHandle(elt);
            ptr = m_HandleContainer.Handle;
            AddIgnoredElement(ptr.ToPointer(), unmanagedHandle.ToPointer());
        }

        private static unsafe void Invalidate(void* cache) { Module1.SoCache_invalidate(cache); }

        private static unsafe void AddIgnoredElement(void* cache, void* elt) { Module1.SoCache_addIgnoredElement(cache, elt); }

        private static unsafe void AddElement(void* cache, void* elt) { Module1.SoCache_addElement(cache, elt); }

        protected internal SoCache(ConstructorCommand c) : base(c) {
        }

        /// <summary>
        /// Attaches an existing native cache without ownership and runs no field setup; a throw
        /// disposes the partial wrapper.
        /// </summary>
        protected internal unsafe SoCache(IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.DontCreateInstance) {
            bool flag = false;
            try {
                void* cachePtr = obj.ToPointer();
                nint num = new IntPtr(cachePtr);
                base.SetUnmanagedHandle(num, false);
                flag = true;
            } finally {
                if (!flag) {
                    this.__Disposer();
                }
            }
        }

        public void AddElement(SoElement elt) {
            IntPtr ptr;
            IntPtr unmanagedHandle = SoNetBase.GetUnmanagedHandle(elt);
            ptr = m_HandleContainer.Handle;
            unsafe {
                AddElement(ptr.ToPointer(), unmanagedHandle.ToPointer());
            }
        }
    }
}
