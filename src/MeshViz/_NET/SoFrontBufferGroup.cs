/*
 * Wraps a native separator-derived group whose one added member, enable, is a boolean field bound
 * at a fixed offset inside the native object. Construction follows the shared pattern of adopting
 * the native pointer, binding fields and then running base initialization.
 */
namespace CYNOVIA.Inventor.Nodes
{
    using CYNOVIA.Inventor.Fields;
    using CYNOVIA.Inventor.Misc;
    using System;
    using System.Security;

    public class SoFrontBufferGroup : SoSeparator
    {
        /// <summary>
        /// Bound to the native boolean at offset 0x24c; it stays null until a constructor or
        /// InitializeManagedFields binds it.
        /// </summary>
        public CYNOVIA.Inventor.Fields.SoSFBool enable;

        protected unsafe void InitializeManagedFields()
        {
            IntPtr handle = this.m_HandleContainer.Handle;
            // The offset must match the native layout, and the handle must be set before this
            // runs.
            this.enable = new CYNOVIA.Inventor.Fields.SoSFBool(new IntPtr((void*) ((byte*) handle.ToPointer() + 0x24cL)), CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }

        protected internal SoFrontBufferGroup(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(c)
        {
        }

        /// <summary>
        /// This constructor binds enable itself, at the same offset InitializeManagedFields uses,
        /// and then calls only the base initializer, so a change to the offset has to be made in
        /// both places.
        /// </summary>
        protected internal unsafe SoFrontBufferGroup(IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool flag = false;
            try
            {
                IntPtr ptr;
                global::SoFrontBufferGroup* pointer = (global::SoFrontBufferGroup*) obj.ToPointer();
                IntPtr owner = new IntPtr((void*) pointer);
                base.SetUnmanagedHandle(owner, false);
                IntPtr ptr3 = this.m_HandleContainer.Handle;
                ptr = new IntPtr((void*) ((byte*) ptr3.ToPointer() + 0x24cL));
                this.enable = new CYNOVIA.Inventor.Fields.SoSFBool(ptr, CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
                base.InitializeManagedFields();
                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    // Reached only when a step above threw; ajyn runs before the exception
                    // propagates.
                    this.ajyn();
                }
            }
        }

        public void SuppressAndFinalize()
        {
            GC.SuppressFinalize(this);
            this.FinalizeFailedConstruction();
        }
    }
}
