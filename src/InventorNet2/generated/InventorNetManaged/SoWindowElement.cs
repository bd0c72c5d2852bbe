/*
 * Wraps a native window element as an SoElement with no members of its own. It only supports
 * forwarding a ConstructorCommand, wrapping an existing pointer, and explicit destruction.
 */
namespace CYNOVIA.Inventor.Elements
{
using System;



    public class SoWindowElement : SoElement
    {
        protected void InitializeManagedFields()
        {
            base.InitializeManagedFields();
        }
        protected internal SoWindowElement(ConstructorCommand c) : base(c)
        {
        }
        /// <summary>
        /// Sets the handle with false and wires the SoElement fields. DestroySoElement runs if
        /// either step throws.
        /// </summary>
        protected internal unsafe SoWindowElement(IntPtr obj, ConstructorCommand c)
            : base(ConstructorCommand.DontCreateInstance)
        {
            bool flag = false;
            try
            {
                global::SoWindowElement* ptr = (global::SoWindowElement*)obj.ToPointer();
                IntPtr unmanaged = new IntPtr(ptr);
                base.SetUnmanagedHandle(unmanaged, false);
                base.InitializeManagedFields();

                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    this.DestroySoElement();
                }
            }
        }




        /// <summary>
        /// Suppresses the finalizer, then calls FinalizeFailedConstruction.
        /// </summary>
        public void DestroySoWindowElement()
        {
            GC.SuppressFinalize(this);
            FinalizeFailedConstruction();
        }
    }
}
