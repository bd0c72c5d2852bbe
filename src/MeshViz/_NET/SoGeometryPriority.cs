/*
 * Wraps a native node that carries a single float field, priority, bound at a fixed offset into
 * the native object. Instances either come from the base constructor or adopt an existing native
 * pointer and bind the field themselves.
 */
namespace CYNOVIA.LDM.Nodes
{
    using CYNOVIA.Inventor.Fields;
    using CYNOVIA.Inventor.Misc;
    using CYNOVIA.Inventor.Nodes;
    using System;
    using System.Security;

    public class SoGeometryPriority : SoNode
    {
        /// <summary>
        /// Bound to the native float at offset 0xd0; it is null until binding runs.
        /// </summary>
        public CYNOVIA.Inventor.Fields.SoSFFloat priority;

        protected unsafe void InitializeManagedFields()
        {
            IntPtr handle = this.m_HandleContainer.Handle;
            // The handle must already be set, because the field address is computed from it.
            this.priority = new CYNOVIA.Inventor.Fields.SoSFFloat(new IntPtr((void*) ((byte*) handle.ToPointer() + 0xd0L)), CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }

        protected internal SoGeometryPriority(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(c)
        {
        }

        /// <summary>
        /// This constructor repeats the binding from InitializeManagedFields at the same 0xd0
        /// offset and then calls the base initializer directly, so the two offsets must be kept
        /// equal.
        /// </summary>
        protected internal unsafe SoGeometryPriority(IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool flag = false;
            try
            {
                IntPtr ptr;
                global::SoGeometryPriority* pointer = (global::SoGeometryPriority*) obj.ToPointer();
                IntPtr owner = new IntPtr((void*) pointer);
                base.SetUnmanagedHandle(owner, false);
                IntPtr ptr3 = this.m_HandleContainer.Handle;
                ptr = new IntPtr((void*) ((byte*) ptr3.ToPointer() + 0xd0L));
                this.priority = new CYNOVIA.Inventor.Fields.SoSFFloat(ptr, CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
                base.InitializeManagedFields();
                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    // Runs only when handle setup or field binding threw, before the exception
                    // leaves the constructor.
                    this.ajvu();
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
