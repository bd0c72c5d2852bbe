/*
 * Wraps a native 3D text shape and exposes four of its fields, the strings, spacing, parts bit
 * mask and justification enum, at fixed offsets in the native object. The nested enums give the
 * integer values used for justification and for the parts mask.
 */
namespace CYNOVIA.Inventor.Nodes
{
    using CYNOVIA.Inventor.Fields;
    using CYNOVIA.Inventor.Misc;
    using System;
    using System.Security;

    public class SoText3 : SoShape
    {
        /// <summary>
        /// The four fields sit at offsets 0xe4, 0x120, 0x144 and 0x178 and are null until
        /// InitializeManagedFields binds them.
        /// </summary>
        public CYNOVIA.Inventor.Fields.SoMFString stringField;
        public CYNOVIA.Inventor.Fields.SoSFFloat spacing;
        public CYNOVIA.Inventor.Fields.SoSFBitMask parts;
        public CYNOVIA.Inventor.Fields.SoSFEnum justification;

        protected unsafe void InitializeManagedFields()
        {
            // Every address is an offset from the handle, so this must run after
            // SetUnmanagedHandle.
            IntPtr handle = this.m_HandleContainer.Handle;
            this.stringField = new CYNOVIA.Inventor.Fields.SoMFString(new IntPtr((void*) ((byte*) handle.ToPointer() + 0xe4L)), SoNetBase.ConstructorCommand.CreateFromInstance);
            IntPtr ptr2 = this.m_HandleContainer.Handle;
            this.spacing = new CYNOVIA.Inventor.Fields.SoSFFloat(new IntPtr((void*) ((byte*) ptr2.ToPointer() + 0x120L)), SoNetBase.ConstructorCommand.CreateFromInstance);
            IntPtr ptr3 = this.m_HandleContainer.Handle;
            this.parts = new CYNOVIA.Inventor.Fields.SoSFBitMask(new IntPtr((void*) ((byte*) ptr3.ToPointer() + 0x144L)), SoNetBase.ConstructorCommand.CreateFromInstance);
            IntPtr ptr4 = this.m_HandleContainer.Handle;
            this.justification = new CYNOVIA.Inventor.Fields.SoSFEnum(new IntPtr((void*) ((byte*) ptr4.ToPointer() + 0x178L)), SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }

        protected internal SoText3(SoNetBase.ConstructorCommand c) : base(c)
        {
        }

        /// <summary>
        /// Adopts the native shape at obj, then binds its fields and the base fields.
        /// </summary>
        protected internal unsafe SoText3(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool flag = false;
            try
            {
                IntPtr owner = new IntPtr((void*) ((global::SoText3*) obj.ToPointer()));
                base.SetUnmanagedHandle(owner, false);
                this.InitializeManagedFields();
                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    // Reached only if a step above threw; ajwm runs before the exception leaves.
                    this.ajwm();
                }
            }
        }

        public void SuppressAndFinalize()
        {
            GC.SuppressFinalize(this);
            this.FinalizeFailedConstruction();
        }

        /// <summary>
        /// Values for the justification field: LEFT is 1, RIGHT 2, CENTER 3 and INHERITED 4.
        /// </summary>
        public enum Justifications
        {
            INHERITED = 4,
            RIGHT = 2,
            CENTER = 3,
            LEFT = 1
        }

        /// <summary>
        /// Bit flags for the parts mask: FRONT 1, SIDES 2 and BACK 4 combine by OR, so ALL is 1|2|4
        /// = 7, and FRONT|BACK gives 5.
        /// </summary>
        public enum PartType
        {
            BACK = 4,
            FRONT = 1,
            ALL = 7,
            SIDES = 2
        }
    }
}
