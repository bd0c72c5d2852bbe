/*
 * Gives static access to a matrix element held in a native traversal state. Each method turns the
 * SoState into its native pointer with SoNetBase.GetUnmanagedHandle and hands that pointer to one
 * Module1 function. Get converts the returned native matrix pointer into a managed SbMatrix.
 * ResetAll and MakeIdentity return nothing. No instance state is read, so each call needs only a
 * wrapped state.
 */
namespace CYNOVIA.Inventor.Elements
{
    using CYNOVIA.Inventor;
    using CYNOVIA.Inventor.Misc;
    using System;

    public class SoLocalBBoxMatrixElement : SoElement
    {
        protected new void InitializeManagedFields()
        {
            base.InitializeManagedFields();
        }

        public unsafe static void ResetAll(SoState state)
        {
            object constructorMutex = SoNetBase.ConstructorMutex;
            IntPtr unmanagedHandle = SoNetBase.GetUnmanagedHandle(state);
            Module1.afdi((global::SoState*) unmanagedHandle.ToPointer());
        }

        /// <summary>
        /// The native call returns a pointer, not a value. SbMatrix.marshall takes that pointer,
        /// wrapped in an IntPtr, and produces the managed matrix returned to the caller.
        /// </summary>
        public unsafe static CYNOVIA.Inventor.SbMatrix Get(SoState state)
        {
            object constructorMutex = SoNetBase.ConstructorMutex;
            global::SbMatrix* wwptr;
            IntPtr unmanagedHandle = SoNetBase.GetUnmanagedHandle(state);
            wwptr = Module1.afdj((global::SoState*) unmanagedHandle.ToPointer());
            IntPtr handle2 = new IntPtr((void*) wwptr);
            return SbMatrix.marshall(handle2);
        }

        public unsafe static void MakeIdentity(SoState state)
        {
            object constructorMutex = SoNetBase.ConstructorMutex;
            IntPtr unmanagedHandle = SoNetBase.GetUnmanagedHandle(state);
            Module1.afda((global::SoState*) unmanagedHandle.ToPointer());
        }

        protected internal SoLocalBBoxMatrixElement(SoNetBase.ConstructorCommand c) : base(c)
        {
        }

        /// <summary>
        /// Wraps the native element passed in as obj and sets its handle with false as the second
        /// argument. A throw before flag becomes true disposes the wrapper.
        /// </summary>
        protected internal unsafe SoLocalBBoxMatrixElement(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool flag = false;
            try
            {
                global::SoLocalBBoxMatrixElement* wwptr = (global::SoLocalBBoxMatrixElement*) obj.ToPointer();
                IntPtr handle = new IntPtr((void*) wwptr);
                base.SetUnmanagedHandle(handle, false);
                this.InitializeManagedFields();
                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    this.Dispose();
                }
            }
        }

        public void SuppressFinalization()
        {
            GC.SuppressFinalize(this);
        }
    }
}
