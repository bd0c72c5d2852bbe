/*
 * Wraps a native projection matrix element and offers a static read of the current projection
 * matrix from a traversal state. Instances follow the same bind-or-destroy construction as the
 * other element wrappers.
 */
namespace CYNOVIA.Inventor.Elements
{
    using CYNOVIA.Inventor;
    using CYNOVIA.Inventor.Misc;
    using System;

    public class SoProjectionMatrixElement : SoReplacedElement
    {
        protected void InitializeManagedFields()
        {
            base.InitializeManagedFields();
        }

        /// <summary>
        /// Turns the managed state into its native handle and asks the native side for the
        /// element's matrix. The returned pointer is wrapped in an IntPtr and converted into a
        /// managed SbMatrix by SbMatrix.marshall.
        /// </summary>
        public static unsafe SbMatrix Get(SoState state)
        {
            object constructorMutex = SoNetBase.ConstructorMutex;
            IntPtr handle = SoNetBase.GetUnmanagedHandle(state);
            IntPtr ptr = new IntPtr(Functions.SoProjectionMatrixElement_get(handle.ToPointer()));
            return SbMatrix.marshall(ptr);
        }

        protected internal SoProjectionMatrixElement(SoNetBase.ConstructorCommand c) : base(c)
        {
        }

        protected internal unsafe SoProjectionMatrixElement(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            // The flag guards the setup: a throw from SetUnmanagedHandle or
            // InitializeManagedFields leaves it false, so the finally block destroys the partly
            // built element.
            bool flag = false;
            try
            {
                IntPtr ptr;
                void* pointer = (void*) obj;
                ptr = new IntPtr(pointer);
                base.SetUnmanagedHandle(ptr, false);
                this.InitializeManagedFields();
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

        public void DestroySoProjectionMatrixElement()
        {
            GC.SuppressFinalize(this);
            base.DestroySoReplacedElement();
        }
    }
}
