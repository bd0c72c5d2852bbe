/*
 * Wraps a native texture matrix node and exposes its matrix field as an SoSFMatrix at a fixed byte
 * offset from the handle. The offset appears both in InitializeManagedFields and inline in the
 * internal pointer constructor, and the base node fields are wired after it in both places.
 */
namespace CYNOVIA.Inventor.Nodes
{
using System;
using CYNOVIA.Inventor.Fields;



    public class SoTextureMatrix : SoNode
    {
        public SoSFMatrix matrix;
        /// <summary>
        /// Creates the matrix wrapper at handle plus 208, then wires the SoNode fields.
        /// </summary>
        protected unsafe void InitializeManagedFields()
        {
            IntPtr unmanaged = IntPtr.Zero;
            IntPtr intPtr = this.m_HandleContainer.Handle;
            unmanaged = new IntPtr((byte*)intPtr.ToPointer() + 208);
            this.matrix = new SoSFMatrix(unmanaged, ConstructorCommand.CreateFromInstance);

            base.InitializeManagedFields();
        }
        protected internal SoTextureMatrix(ConstructorCommand c) : base(c)
        {
        }
        /// <summary>
        /// Repeats the 208 offset inline instead of calling InitializeManagedFields, so both copies
        /// must stay equal. DestroySoNode runs if any step throws.
        /// </summary>
        protected internal unsafe SoTextureMatrix(IntPtr obj, ConstructorCommand c)
            : base(ConstructorCommand.DontCreateInstance)
        {
            bool flag = false;
            try
            {
                global::SoTextureMatrix* ptr = (global::SoTextureMatrix*)obj.ToPointer();
                IntPtr unmanaged = new IntPtr(ptr);
                SetUnmanagedHandle(unmanaged, false);
                IntPtr unmanaged2 = IntPtr.Zero;
                IntPtr intPtr = base.m_HandleContainer.Handle;
                unmanaged2 = new IntPtr((byte*)intPtr.ToPointer() + 208);
                this.matrix = new SoSFMatrix(unmanaged2, ConstructorCommand.CreateFromInstance);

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
        public void DestroySoTextureMatrix()
        {
            GC.SuppressFinalize(this);
            FinalizeFailedConstruction();
        }
    }
}
