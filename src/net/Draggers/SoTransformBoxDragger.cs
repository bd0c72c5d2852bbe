/*
 * Exposes a native transform-box dragger to managed code. The wrapping constructor first binds an
 * existing native pointer. InitializeManagedFields then builds the rotation, translation and
 * scaleFactor wrappers at fixed byte offsets inside that native object, and only after that lets
 * the base class build its own. If any step throws, ReleaseInstance tears the half-built wrapper
 * down. A static accessor returns the class's nodekit catalog as a managed object.
 */
namespace CYNOVIA.Inventor.Draggers
{
    using System;
    using CYNOVIA.Inventor;
    using CYNOVIA.Inventor.Fields;
    using CYNOVIA.Inventor.Nodekits;
    using CYNOVIA.Inventor;

    public class SoTransformBoxDragger : SoDragger
    {
        public SoSFRotation rotation;

        public SoSFVec3f translation;

        public SoSFVec3f scaleFactor;

        protected void InitializeManagedFields()
        {
            // Each wrapper addresses memory inside the native object itself, the handle plus a
            // byte offset, so SetUnmanagedHandle must already have run; the offsets grow in
            // declaration order: 2504, 2552, 2596.
            rotation = new SoSFRotation(IntPtr.Add(m_HandleContainer.Handle, 2504), SoNetBase.ConstructorCommand.CreateFromInstance);
            translation = new SoSFVec3f(IntPtr.Add(m_HandleContainer.Handle, 2552), SoNetBase.ConstructorCommand.CreateFromInstance);
            scaleFactor = new SoSFVec3f(IntPtr.Add(m_HandleContainer.Handle, 2596), SoNetBase.ConstructorCommand.CreateFromInstance);
            // Called last so the inherited wrappers are built after this class's own. The method
            // is not virtual, so each constructor must call its own class's version explicitly.
            base.InitializeManagedFields();
        }

        protected internal SoTransformBoxDragger(SoNetBase.ConstructorCommand c)
                    : base(c)
        {
        }

        protected internal SoTransformBoxDragger(IntPtr obj, SoNetBase.ConstructorCommand c)
                    : base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            // Stays false if SetUnmanagedHandle or InitializeManagedFields throws; the finally
            // block then releases the partial wrapper while the exception keeps propagating.
            bool ctorResult = false;
            try
            {
                unsafe
                {
                    SetUnmanagedHandle(((IntPtr)((global::SoTransformBoxDragger*)obj)), false);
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

        public static SoNodekitCatalog GetClassNodekitCatalog()
        {
            unsafe
            {
                global::SoNodekitCatalog * res = global::SoTransformBoxDragger.GetClassNodekitCatalog();
                // A null native catalog yields null rather than a wrapper.
                if (res == (null))
                {
                    return (null);
                }
                // Asks PanObjectManager for a managed object of type SoNodekitCatalog for the
                // native pointer, then casts the result to that type.
                return (((SoNodekitCatalog)((PanObjectManager.GetManagedObjectFor(((IntPtr)(((void*)((global::SoNodekitCatalog*)(res))))), (typeof(CYNOVIA.Inventor.Nodekits.SoNodekitCatalog)))))));
            }
        }

        public void ReleaseInstance()
        {
            // Finalization is suppressed before Finalize is run directly, so the GC's finalizer
            // does not run this cleanup again.
            GC.SuppressFinalize(this);
            this.Finalize();
        }

    }
}
