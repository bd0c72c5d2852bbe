/*
 * Wraps a native pattern element with no fields of its own. The constructors bind to an existing
 * native pointer or defer to the base, and the destroy method releases the wrapper.
 */
namespace CYNOVIA.Inventor.Elements
{
    using CYNOVIA.Inventor;
    using System;

    public class SoPatternElement : SoReplacedElement
    {
        protected void InitializeManagedFields()
        {
            base.InitializeManagedFields();
        }

        protected internal SoPatternElement(SoNetBase.ConstructorCommand c) : base(c)
        {
        }

        protected internal unsafe SoPatternElement(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            // If setting the handle or initializing the base fields throws, the flag stays false
            // and DestroySoReplacedElement cleans up.
            bool flag = false;
            try
            {
                IntPtr ptr;
                void* pointer = (void*) obj;
                ptr = new IntPtr(pointer);
                base.SetUnmanagedHandle(ptr, false);
                base.InitializeManagedFields();
                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    this.DestroySoReplacedElement();
                }
            }
        }

        /// <summary>
        /// Suppresses finalization before handing teardown to the replaced-element base.
        /// </summary>
        public void DestroySoPatternElement()
        {
            GC.SuppressFinalize(this);
            base.DestroySoReplacedElement();
        }
    }
}
