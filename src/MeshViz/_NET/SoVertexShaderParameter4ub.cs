/*
 * Wraps a native vertex shader parameter holding a multi-value four-byte vector field and a
 * boolean rangeScaling field, both bound at fixed offsets. The value field is an SoMFVec4ub, so
 * writes to it go through that class's notify-then-native path.
 */
namespace CYNOVIA.Inventor.Nodes
{
    using CYNOVIA.Inventor;
    using CYNOVIA.Inventor.Fields;
    using CYNOVIA.Inventor.Misc;
    using System;
    using System.Security;

    public class SoVertexShaderParameter4ub : SoVertexShaderParameter
    {
        /// <summary>
        /// value sits at offset 0x150 and rangeScaling at 0x18c; both are null until
        /// InitializeManagedFields runs.
        /// </summary>
        public SoMFVec4ub value;
        public SoSFBool rangeScaling;

        protected unsafe void InitializeManagedFields()
        {
            // Both addresses come from the handle, so this must follow SetUnmanagedHandle.
            IntPtr handle = this.m_HandleContainer.Handle;
            this.value = new SoMFVec4ub(new IntPtr((void*) ((byte*) handle.ToPointer() + 0x150L)), SoNetBase.ConstructorCommand.CreateFromInstance);
            IntPtr ptr2 = this.m_HandleContainer.Handle;
            this.rangeScaling = new SoSFBool(new IntPtr((void*) ((byte*) ptr2.ToPointer() + 0x18cL)), SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }

        protected internal SoVertexShaderParameter4ub(SoNetBase.ConstructorCommand c) : base(c)
        {
        }

        /// <summary>
        /// Adopts the native object at obj; if setup throws, ajxj runs in the finally block.
        /// </summary>
        protected internal unsafe SoVertexShaderParameter4ub(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool flag = false;
            try
            {
                IntPtr owner = new IntPtr((void*) ((global::SoVertexShaderParameter4ub*) obj.ToPointer()));
                base.SetUnmanagedHandle(owner, false);
                this.InitializeManagedFields();
                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    this.ajxj();
                }
            }
        }

        public void SuppressAndFinalize()
        {
            GC.SuppressFinalize(this);
            // After suppressing the finalizer, this calls Finalize directly.
            this.Finalize();
        }
    }
}
