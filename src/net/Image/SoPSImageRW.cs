/*
 * Wraps a native raster image reader/writer subclass that adds no managed fields of its own.
 * Binding an existing native pointer only sets the handle and builds the inherited field wrappers,
 * and releases the wrapper if either step throws.
 */
namespace CYNOVIA.Inventor.Image
{
    using System;
    using CYNOVIA.Inventor;
    using CYNOVIA.Inventor;

    public class SoPSImageRW : SoRasterImageRW
    {
        protected void InitializeManagedFields()
        {
            base.InitializeManagedFields();
        }

        protected internal SoPSImageRW(SoNetBase.ConstructorCommand c)
                    : base(c)
        {
        }

        protected internal SoPSImageRW(IntPtr obj, SoNetBase.ConstructorCommand c)
                    : base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            // A throw before this becomes true leads to ReleaseInstance in the finally block, and
            // the exception continues to the caller.
            bool ctorResult = false;
            try
            {
                unsafe
                {
                    SetUnmanagedHandle(((IntPtr)((global::SoPSImageRW*)obj)), false);
                    // Calls the base version directly; this class's own InitializeManagedFields
                    // does nothing more than that.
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
