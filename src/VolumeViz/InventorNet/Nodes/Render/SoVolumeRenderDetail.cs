/*
 * Wraps a native volume render detail, a subclass of the volume detail with no extra managed
 * fields; the constructors only forward to the base or attach an existing native pointer.
 */
namespace CYNOVIA.VolumeViz.Details {
    using CYNOVIA.Inventor;
    using System;
    using System.Security;

    public class SoVolumeRenderDetail : SoVolumeDetail {
        protected void InitializeManagedFields() {
            base.InitializeManagedFields();
        }

        protected internal SoVolumeRenderDetail(ConstructorCommand c) : base(c) {
        }

        /// <summary>
        /// Attaches an existing native object without ownership and disposes the wrapper again if
        /// attaching or field setup throws.
        /// </summary>
        protected internal unsafe SoVolumeRenderDetail(IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.DontCreateInstance) {
            bool flag = false;
            try {
                void* detailPtr = obj.ToPointer();
                nint num = new IntPtr(detailPtr);
                base.SetUnmanagedHandle(num, false);
                base.InitializeManagedFields();
                flag = true;
            } finally {
                if (!flag) {
                    this.__Disposer();
                }
            }
        }
    }
}
