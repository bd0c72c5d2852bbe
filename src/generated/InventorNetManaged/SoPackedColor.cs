/*
 * Wraps a native packed-colour node and exposes its orderedRGBA field as an SoMFUInt32 at a fixed
 * byte offset from the handle. Values are therefore read and written through SoMFUInt32's native
 * calls. InitializeManagedFields and the internal pointer constructor each compute the offset
 * separately before wiring the SoNode fields.
 */
namespace CYNOVIA.Inventor.Nodes
{
using System;
using CYNOVIA.Inventor.Fields;



    /// <summary>
    /// Node that specifies one or more diffuse material colors, stored in a compact format.
    /// </summary>
    public class SoPackedColor : SoNode
    {
        /// <summary>SoMFUInt32 - Ordered array of packed RGBA values</summary>
        public SoMFUInt32 orderedRGBA;
        /// <summary>
        /// Creates orderedRGBA at handle plus 208, then wires the SoNode fields.
        /// </summary>
        protected unsafe void InitializeManagedFields()
        {
            IntPtr unmanaged = IntPtr.Zero;
            IntPtr intPtr = base.m_HandleContainer.Handle;
            unmanaged = new IntPtr((byte*)intPtr.ToPointer() + 208);
            this.orderedRGBA = new SoMFUInt32(unmanaged, ConstructorCommand.CreateFromInstance);

            base.InitializeManagedFields();
        }
        protected internal SoPackedColor(ConstructorCommand c) : base(c)
        {
        }
        /// <summary>
        /// Repeats the 208 offset inline instead of calling InitializeManagedFields, so both copies
        /// must stay equal or orderedRGBA would point elsewhere for wrapped objects. DestroySoNode
        /// runs on failure.
        /// </summary>
        protected internal unsafe SoPackedColor(IntPtr obj, ConstructorCommand c)
            : base(ConstructorCommand.DontCreateInstance)
        {
            bool flag = false;
            try
            {
                global::SoPackedColor* ptr = (global::SoPackedColor*)obj.ToPointer();
                IntPtr unmanaged = new IntPtr(ptr);
                base.SetUnmanagedHandle(unmanaged, false);
                IntPtr unmanaged2 = IntPtr.Zero;
                IntPtr intPtr = base.m_HandleContainer.Handle;
                unmanaged2 = new IntPtr((byte*)intPtr.ToPointer() + 208);
                this.orderedRGBA = new SoMFUInt32(unmanaged2, ConstructorCommand.CreateFromInstance);

                base.InitializeManagedFields();

                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    this.DestroySoNode();
                }
            }
        }




        /// <summary>
        /// Suppresses the finalizer, then calls FinalizeFailedConstruction.
        /// </summary>
        public void DestroySoPackedColor()
        {
            GC.SuppressFinalize(this);
            FinalizeFailedConstruction();
        }
    }
}
