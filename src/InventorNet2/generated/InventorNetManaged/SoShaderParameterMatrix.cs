/*
 * Wraps a native matrix shader parameter and exposes its value field as an SoSFMatrix placed at a
 * fixed byte offset from the handle. InitializeManagedFields and the internal pointer constructor
 * each compute that offset separately before wiring the base fields.
 */
namespace CYNOVIA.Inventor.Nodes
{
using System;
using CYNOVIA.Inventor.Fields;



    public class SoShaderParameterMatrix : SoUniformShaderParameter
    {
        public SoSFMatrix value;
        /// <summary>
        /// Creates the value wrapper at handle plus 392, then lets the base class wire its own
        /// fields.
        /// </summary>
        protected unsafe void InitializeManagedFields()
        {
            IntPtr unmanaged = IntPtr.Zero;
            IntPtr intPtr = this.m_HandleContainer.Handle;
            unmanaged = new IntPtr((byte*)intPtr.ToPointer() + 392);
            this.value = new SoSFMatrix(unmanaged, ConstructorCommand.CreateFromInstance);

            base.InitializeManagedFields();
        }
        protected internal SoShaderParameterMatrix(ConstructorCommand c) : base(c)
        {
        }
        /// <summary>
        /// Repeats the 392 offset inline instead of calling InitializeManagedFields. The two copies
        /// must be changed together, or the fields would be wired differently depending on how the
        /// object was built.
        /// </summary>
        protected internal unsafe SoShaderParameterMatrix(IntPtr obj, ConstructorCommand c)
            : base(ConstructorCommand.DontCreateInstance)
        {
            bool flag = false;
            try
            {
                global::SoShaderParameterMatrix* ptr = (global::SoShaderParameterMatrix*)obj.ToPointer();
                IntPtr unmanaged = new IntPtr(ptr);
                base.SetUnmanagedHandle(unmanaged, false);
                IntPtr unmanaged2 = IntPtr.Zero;
                IntPtr intPtr = base.m_HandleContainer.Handle;
                unmanaged2 = new IntPtr((byte*)intPtr.ToPointer() + 392);
                this.value = new SoSFMatrix(unmanaged2, ConstructorCommand.CreateFromInstance);

                base.InitializeManagedFields();

                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    this.DestroySoUniformShaderParameter();
                }
            }
        }




        /// <summary>
        /// Suppresses the finalizer, then calls Finalize directly.
        /// </summary>
        public void DestroySoShaderParameterMatrix()
        {
            GC.SuppressFinalize(this);
            Finalize();
        }
    }
}
