/*
 * Exposes the two multi-value vector inputs of a native SoInterpolate-derived engine to managed
 * code; no computation runs in managed code. The fields are bound at fixed offsets once the native
 * handle is known.
 */
namespace CYNOVIA.Inventor.Engines
{
    using CYNOVIA.Inventor.Fields;
    using CYNOVIA.Inventor.Misc;
    using System;
    using System.Security;

    public class SoInterpolateVec3f : SoInterpolate
    {
        /// <summary>
        /// input0 and input1 point at native fields at offsets 0xa0 and 220; both are null until
        /// InitializeManagedFields runs.
        /// </summary>
        public CYNOVIA.Inventor.Fields.SoMFVec3f input0;
        public CYNOVIA.Inventor.Fields.SoMFVec3f input1;

        protected unsafe void InitializeManagedFields()
        {
            // Both addresses are derived from the same handle, so the handle must be set first, as
            // the pointer constructor does.
            IntPtr handle = this.m_HandleContainer.Handle;
            this.input0 = new CYNOVIA.Inventor.Fields.SoMFVec3f(new IntPtr((void*) ((byte*) handle.ToPointer() + 0xa0L)), CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            IntPtr ptr2 = this.m_HandleContainer.Handle;
            this.input1 = new CYNOVIA.Inventor.Fields.SoMFVec3f(new IntPtr((void*) ((byte*) ptr2.ToPointer() + 220L)), CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }

        protected internal SoInterpolateVec3f(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(c)
        {
        }

        /// <summary>
        /// Adopts the native engine at obj, then binds both inputs and the base fields.
        /// </summary>
        protected internal unsafe SoInterpolateVec3f(IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool flag = false;
            try
            {
                IntPtr owner = new IntPtr((void*) ((global::SoInterpolateVec3f*) obj.ToPointer()));
                base.SetUnmanagedHandle(owner, false);
                this.InitializeManagedFields();
                flag = true;
            }
            finally
            {
                // flag stays false if any step threw, and akbo then runs before the exception
                // propagates.
                if (!flag)
                {
                    this.akbo();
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
