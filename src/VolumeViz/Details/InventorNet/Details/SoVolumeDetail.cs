/*
 * Wraps a native volume detail object; it adds no fields of its own, so construction only attaches
 * the native handle and runs the base class field setup.
 */
namespace CYNOVIA.VolumeViz.Details {
    using CYNOVIA.Inventor.Details;
    using System;
    using System.Security;

    public class SoVolumeDetail : SoDetail {
        protected void InitializeManagedFields() {
            base.InitializeManagedFields();
        }

        protected internal SoVolumeDetail(ConstructorCommand c) : base(c) {
        }

        /// <summary>
        /// The handle is attached with ownership false, and a failure before flag is set disposes
        /// the partial wrapper.
        /// </summary>
        protected internal unsafe SoVolumeDetail(IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.DontCreateInstance) {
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
