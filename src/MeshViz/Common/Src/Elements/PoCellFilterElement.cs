/*
 * Installs a cell filter node into a traversal state through the native element, and wraps
 * existing native element objects without taking ownership of them. The public Set turns both
 * managed arguments into raw native pointers and hands them to a private overload that makes the
 * native call.
 */
namespace CYNOVIA.MeshViz.Elements {
    using CYNOVIA.VolumeViz.Readers;
    using CYNOVIA.Inventor.Details;
    using CYNOVIA.Inventor.Elements;
    using CYNOVIA.Inventor.Nodes;
    using CYNOVIA.Inventor.Misc;
    using CYNOVIA.Inventor;
    using System;
    using System.Runtime.InteropServices;
    using System.Security;

    public partial class PoCellFilterElement : SoReplacedElement {
        protected void InitializeManagedFields() {
            base.InitializeManagedFields();
        }

        /// <summary>
        /// Both arguments are resolved to their native handles before the call, and only those
        /// pointers reach native code.
        /// </summary>
        public static unsafe void Set(SoState state, SoNode cellFilter) {
            _ = SoNetBase.ConstructorMutex;
            IntPtr unmanagedHandle = SoNetBase.GetUnmanagedHandle(state);
            IntPtr ptr = SoNetBase.GetUnmanagedHandle(cellFilter);
            Set(unmanagedHandle.ToPointer(), ptr.ToPointer());
        }

        private static unsafe void Set(void* state, void* cellFilter) {
            Module1.PoCellFilterElement_set((global::SoState*)state, (global::SoNode*)cellFilter);
        }

        protected internal PoCellFilterElement(SoNetBase.ConstructorCommand c) : base(c) {
        }

        /// <summary>
        /// Wraps an existing native element; the false flag means this wrapper does not own it. If
        /// any step throws, flag stays false and the finally block disposes the half-built wrapper.
        /// </summary>
        protected internal unsafe PoCellFilterElement(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance) {
            bool flag = false;
            try {
                void* filterPtr = obj.ToPointer();
                nint num = new IntPtr(filterPtr);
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
