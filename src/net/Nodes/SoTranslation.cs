/*
 * Wraps a native translation node with one field, translation, a 3-vector wrapper at byte offset
 * 208 into the native object. The wrapping constructor binds the pointer, builds that wrapper
 * itself and then calls the base InitializeManagedFields. It releases the wrapper if anything
 * throws.
 */
namespace CYNOVIA.Inventor.Nodes
{
    using System;
    using CYNOVIA.Inventor;
    using CYNOVIA.Inventor.Fields;
    using CYNOVIA.Inventor;

    public class SoTranslation : SoTransformation
    {
        public SoSFVec3f translation;

        protected void InitializeManagedFields()
        {
            // This reads the handle, so the handle must be set first.
            translation = new SoSFVec3f(IntPtr.Add(m_HandleContainer.Handle, 208), SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }

        protected internal SoTranslation(SoNetBase.ConstructorCommand c)
                    : base(c)
        {
        }

        protected internal SoTranslation(IntPtr obj, SoNetBase.ConstructorCommand c)
                    : base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            // Remains false if any step throws; the finally block then suppresses finalization and
            // runs the failed-construction cleanup.
            bool ctorResult = false;
            try
            {
                unsafe
                {
                    SetUnmanagedHandle(((IntPtr)((global::SoTranslation*)obj)), false);
                    // Builds the same wrapper at the same offset as InitializeManagedFields does,
                    // then calls the base directly. A change to the offset must therefore be made
                    // in both places.
                    translation = new SoSFVec3f(IntPtr.Add(m_HandleContainer.Handle, 208), SoNetBase.ConstructorCommand.CreateFromInstance);
                    base.InitializeManagedFields();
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
