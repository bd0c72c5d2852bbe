/*
 * Wraps a native transform-box manip. Beyond its base it adds no fields or calls, only the two
 * wrapper constructors.
 */
namespace CYNOVIA.Inventor.Manips
{
    using System;

    public class SoTransformBoxManip : SoTransformManip
    {
        protected void InitializeManagedFields()
        {
            base.InitializeManagedFields();
        }

        protected internal SoTransformBoxManip(SoNetBase.ConstructorCommand c) : base(c)
        {
        }

        /// <summary>
        /// Adopts an existing native object without creating one. If setting the handle or
        /// initializing fields throws, the finally block calls akal.
        /// </summary>
        protected internal unsafe SoTransformBoxManip(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool beforefieldinit = false;
            try
            {
                IntPtr ptr;
                global::SoTransformBoxManip* manipPointer = (global::SoTransformBoxManip*) obj.ToPointer();
                ptr = new IntPtr((void*) manipPointer);
                this.SetUnmanagedHandle(ptr, false);
                this.InitializeManagedFields();
                beforefieldinit = true;
            }
            finally
            {
                if (!beforefieldinit)
                {
                    this.akal();
                }
            }
        }
    }
}
