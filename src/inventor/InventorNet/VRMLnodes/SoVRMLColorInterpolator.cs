/*
 * Wraps a native VRML colour interpolator and exposes its key and keyValue fields as managed
 * wrappers built from pointers into the native node. Both are set up in InitializeManagedFields,
 * which the pointer constructor calls after attaching the handle.
 */
namespace CYNOVIA.Inventor.VRMLnodes {
    using CYNOVIA.Inventor;
    using CYNOVIA.Inventor.Fields;
    using System;

    public class SoVRMLColorInterpolator : SoVRMLInterpolator {
        public SoMFFloat key;
        public SoMFColor keyValue;

        /// <summary>
        /// key starts 252 bytes into the native node and keyValue starts at 312, 60 bytes later;
        /// for a node at 0x4000 they land at 0x40FC and 0x4138.
        /// </summary>
        protected unsafe void InitializeManagedFields() {
            IntPtr ptr = m_HandleContainer.Handle;
            nint keyPtr = new IntPtr((void*) (((nint) ptr.ToPointer()) + 252));
            key = new SoMFFloat(keyPtr, SoNetBase.ConstructorCommand.CreateFromInstance);
            ptr = m_HandleContainer.Handle;
            nint keyValuePtr = new IntPtr((void*) (((nint) ptr.ToPointer()) + 312));
            keyValue = new SoMFColor(keyValuePtr, SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }

        protected internal SoVRMLColorInterpolator(SoNetBase.ConstructorCommand c) : base(c) {
        }

        /// <summary>
        /// The handle must be attached before InitializeManagedFields, since both field addresses
        /// are computed from it. A throw before flag is set disposes the wrapper.
        /// </summary>
        protected internal unsafe SoVRMLColorInterpolator(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance) {
            bool flag = false;
            try {
                void* interpolatorPtr = obj.ToPointer();
                nint num = new IntPtr(interpolatorPtr);
                base.SetUnmanagedHandle(num, false);
                this.InitializeManagedFields();
                flag = true;
            } finally {
                if (!flag) {
                    this.__Disposer();
                }
            }
        }
    }
}
