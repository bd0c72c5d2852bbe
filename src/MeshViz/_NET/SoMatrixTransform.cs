/*
 * Wraps a native transformation node holding a single matrix field, bound at a fixed offset into
 * the native object. Construction either defers to the base or adopts an existing native pointer.
 */
namespace CYNOVIA.Inventor.Nodes
{
    using CYNOVIA.Inventor.Fields;
    using CYNOVIA.Inventor.Misc;
    using System;
    using System.Security;

    public class SoMatrixTransform : SoTransformation
    {
        /// <summary>
        /// Bound to the native matrix field at offset 0xd0; it is null until bound.
        /// </summary>
        public CYNOVIA.Inventor.Fields.SoSFMatrix matrix;

        protected unsafe void InitializeManagedFields()
        {
            IntPtr handle = this.m_HandleContainer.Handle;
            // The handle must be set first, because the address is an offset from it.
            this.matrix = new CYNOVIA.Inventor.Fields.SoSFMatrix(new IntPtr((void*) ((byte*) handle.ToPointer() + 0xd0L)), SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }

        protected internal SoMatrixTransform(SoNetBase.ConstructorCommand c) : base(c)
        {
        }

        /// <summary>
        /// This constructor binds matrix inline at the same 0xd0 offset and then calls the base
        /// initializer, so both places must agree on the offset.
        /// </summary>
        protected internal unsafe SoMatrixTransform(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool flag = false;
            try
            {
                IntPtr ptr;
                global::SoMatrixTransform* pointer = (global::SoMatrixTransform*) obj.ToPointer();
                IntPtr owner = new IntPtr((void*) pointer);
                base.SetUnmanagedHandle(owner, false);
                IntPtr ptr3 = this.m_HandleContainer.Handle;
                ptr = new IntPtr((void*) ((byte*) ptr3.ToPointer() + 0xd0L));
                this.matrix = new CYNOVIA.Inventor.Fields.SoSFMatrix(ptr, SoNetBase.ConstructorCommand.CreateFromInstance);
                base.InitializeManagedFields();
                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    // Runs only if a step above threw; ajxa then runs before the exception
                    // propagates.
                    this.ajxa();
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
