/*
 * Wraps a native global::PbTriangleCell object as a managed PbCell subclass. The pointer
 * constructor binds an existing native address as this object's handle. op_Assign passes the
 * native pointers of two wrappers to Module1.aeco. Finalize runs when field setup throws partway
 * through construction.
 */
namespace CYNOVIA.MeshViz.Data {
using CYNOVIA.Inventor;
using CYNOVIA.Inventor.Fields;
using CYNOVIA.Inventor.Nodekits;
using CYNOVIA.Inventor.Nodes;
using CYNOVIA.Inventor.Sensors;
using CYNOVIA.Inventor.VRMLnodes;
using CYNOVIA.Inventor.Elements;
using System;
using DWORD = System.UInt32;

    public class PbTriangleCell : PbCell {

        protected void InitializeManagedFields() {
            base.InitializeManagedFields();
        }
        protected internal PbTriangleCell(SoNetBase.ConstructorCommand c) : base(c) {}

        /// <summary>
        /// The c argument is not used; DontCreateInstance is always passed to the base. If
        /// InitializeManagedFields throws, initialized stays false, so the finally block calls
        /// Finalize and the exception then continues to the caller.
        /// </summary>
        protected internal PbTriangleCell(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance) {
            bool initialized = false;
            try {
                unsafe {
                    global::PbTriangleCell* nativePtr = (global::PbTriangleCell*)obj.ToPointer();
                    IntPtr addr = new IntPtr((void*)nativePtr);
                    SetUnmanagedHandle(addr, false);
                }

                InitializeManagedFields();
                initialized = true;
            }
            finally {
                if (initialized == false) {
                    Finalize();
                }
            }
        }

        /// <summary>
        /// cell's pointer comes from SoNetBase.GetUnmanagedHandle, while dst's is read straight
        /// from its handle container. Both are then given to Module1.aeco, with dst as the first
        /// argument.
        /// </summary>
        public static void op_Assign(PbTriangleCell dst, PbTriangleCell cell) {
            unsafe {
                IntPtr ptr_1 =SoNetBase.GetUnmanagedHandle(cell);
                IntPtr dst_container_ = dst.m_HandleContainer.Handle;
                Module1.aeco((global::PbTriangleCell*)dst_container_.ToPointer(), (global::PbTriangleCell*)ptr_1.ToPointer());
            }
        }

        public new void Finalize() {
            System.GC.SuppressFinalize(this);
            base.FinalizeFailedConstruction();
        }
    }
}
