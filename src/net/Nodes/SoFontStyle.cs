/*
 * Wraps a native font-style node that adds a family enum field and a style bit-mask field to
 * SoFont. The wrapping constructor sets the handle, builds both wrappers at fixed offsets into the
 * native object, and then builds the inherited ones. If any of this throws, the wrapper is
 * released.
 */
namespace CYNOVIA.Inventor.Nodes
{
    using System;
    using CYNOVIA.Inventor;
    using CYNOVIA.Inventor.Fields;
    using CYNOVIA.Inventor;

    public class SoFontStyle : SoFont
    {
        /// <summary>
        /// Named values 0 to 2 for use with the family SoSFEnum.
        /// </summary>
        public enum Families : int {
            SERIF = 0,
            SANS = 1,
            TYPEWRITER = 2,
        }

        /// <summary>
        /// Bit values for the style SoSFBitMask. They can be combined, so BOLD | ITALIC is 3, while
        /// NONE (0) sets no bit.
        /// </summary>
        public enum Styles : int {
            NONE = 0,
            BOLD = 1,
            ITALIC = 2,
        }

        public SoSFEnum family;

        public SoSFBitMask style;

        protected void InitializeManagedFields()
        {
            // The offsets 332 and 384 are added to the handle set just before, so the order of the
            // two calls matters.
            family = new SoSFEnum(IntPtr.Add(m_HandleContainer.Handle, 332), SoNetBase.ConstructorCommand.CreateFromInstance);
            style = new SoSFBitMask(IntPtr.Add(m_HandleContainer.Handle, 384), SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }

        protected internal SoFontStyle(SoNetBase.ConstructorCommand c)
                    : base(c)
        {
        }

        protected internal SoFontStyle(IntPtr obj, SoNetBase.ConstructorCommand c)
                    : base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            // A throw before this turns true makes the finally block call ReleaseInstance.
            bool ctorResult = false;
            try
            {
                unsafe
                {
                    SetUnmanagedHandle(((IntPtr)((global::SoFontStyle*)obj)), false);
                    InitializeManagedFields();
                    ctorResult = true;
                }
            }
            finally
            {
                if (!ctorResult)
                {
                    ReleaseInstance();
                }
            }
        }



        public void ReleaseInstance()
        {
            GC.SuppressFinalize(this);
            this.FinalizeFailedConstruction();
        }

    }
}
