/*
 * Wraps a native normal cache so managed code can read how many normals it holds and get them as a
 * native array. GetNormals wraps only the start pointer, so GetNum supplies the count that bounds
 * any reads.
 */
namespace CYNOVIA.Inventor.Caches {
    using CYNOVIA.Inventor.Details;
    using CYNOVIA.Inventor.Elements;
    using CYNOVIA.Inventor.Nodes.Enums;
    using SbLinear;
    using System;
    using System.Security;

    public partial class SoNormalCache : SoCache {
        public unsafe int GetNum() {
            IntPtr ptr = m_HandleContainer.Handle;
            return GetNum(ptr.ToPointer());
        }

        protected void InitializeManagedFields() {
            base.InitializeManagedFields();
        }

        private static unsafe int GetNum(void* cache) { return Module1.SoNormalCache_getNum(cache); }

        private static unsafe void* GetNormals(void* cache) { return Module1.SoNormalCache_getNormals(cache); }

        protected internal SoNormalCache(ConstructorCommand c) : base(c) {
        }

        /// <summary>
        /// Attaches an existing native cache without ownership; a throw before flag is set disposes
        /// the wrapper.
        /// </summary>
        protected internal unsafe SoNormalCache(IntPtr obj, SoNetBase.ConstructorCommand c) : base(ConstructorCommand.DontCreateInstance) {
            bool flag = false;
            try {
                void* cachePtr = obj.ToPointer();
                nint num = new IntPtr(cachePtr);
                base.SetUnmanagedHandle(num, false);
                base.InitializeManagedFields();
                flag = true;
            } finally {
                if (!flag) {
                    this.__Disposer();
                }
            }
        }

        /// <summary>
        /// The returned array is built from the pointer alone, so use GetNum to know how many
        /// entries are valid: a cache with 8 normals has indexes 0 to 7.
        /// </summary>
        public SbNativeVec3fArray GetNormals() {
            unsafe {
                IntPtr ptr;
                ptr = m_HandleContainer.Handle;
                return new SbNativeVec3fArray(GetNormals(ptr.ToPointer()));
            }
        }
    }
}
