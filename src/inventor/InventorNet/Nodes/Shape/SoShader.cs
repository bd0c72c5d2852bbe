/*
 * Defines a uniform shader parameter whose value is a multiple-value field of four-integer vectors
 * inside the native parameter node. The managed field wrapper is built from a pointer at a fixed
 * offset into that node, so the node's handle must be attached before the field is set up.
 */
namespace CYNOVIA.Inventor.Nodes {
    using CYNOVIA.Inventor;
    using CYNOVIA.Inventor.Lists;
    using CYNOVIA.Inventor.Details;
    using CYNOVIA.Inventor.Fields;
    using SbLinear;
    using System;
    using System.Security;

    public class SoShaderParameterArray4i : SoUniformShaderParameter {
        public SoMFVec4i32 value;

        /// <summary>
        /// The field starts 392 bytes into the native node: for a node at 0x1000 the wrapper is
        /// built on 0x1188.
        /// </summary>
        protected unsafe void InitializeManagedFields() {
            nint num;
            IntPtr ptr = m_HandleContainer.Handle;
            num = new IntPtr((void*) (((nint) ptr.ToPointer()) + 392));
            value = new SoMFVec4i32(num, SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }

        protected internal SoShaderParameterArray4i(SoNetBase.ConstructorCommand c) : base(c) {
        }

        /// <summary>
        /// The unowned handle is attached first because the field address is derived from it; the
        /// field is then built and the base setup runs.
        /// </summary>
        protected internal unsafe SoShaderParameterArray4i(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance) {
            bool flag = false;
            try {
                void* parameterPtr = obj.ToPointer();
                nint handle = new IntPtr(parameterPtr);
                base.SetUnmanagedHandle(handle, false);
                IntPtr ptr = m_HandleContainer.Handle;
                nint num = new IntPtr((void*) (((nint) ptr.ToPointer()) + 392));
                value = new SoMFVec4i32(num, SoNetBase.ConstructorCommand.CreateFromInstance);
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
