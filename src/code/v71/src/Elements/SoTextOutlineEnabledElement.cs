/*
 * Reads and writes a Boolean text-outline flag held in a native traversal state, through static
 * methods that take an SoState. Set sends 0 or 1 for the state's native handle, Get maps any
 * nonzero native value back to true, and GetDefault reports false without any native call. The
 * wrapping constructor attaches an existing native element and cleans up if construction fails.
 */
namespace CYNOVIA.Inventor.Elements
{
using System;
using System.Runtime.InteropServices;
using System.Security;
using CYNOVIA.Inventor.Elements;
using CYNOVIA.Inventor.Misc;

    public class SoTextOutlineEnabledElement : SoInt32Element
    {
        protected void InitializeManagedFields()
        {
            base.InitializeManagedFields();
        }


        /// <summary>
        /// Gets the state's native handle first and then stores the flag as an integer, so true
        /// goes to native code as 1 and false as 0.
        /// </summary>
        public unsafe static void Set(SoState state, [MarshalAs(UnmanagedType.U1)] Boolean isOutlineText)
        {
            object this_unused = SoNetBase.ConstructorMutex;
            int converted;
            IntPtr stateHandle = SoNetBase.GetUnmanagedHandle(state);
            int flag;
            if (isOutlineText == false)
            {
                flag = 0;
            }
            else
            {
                flag = 1;
            }
            converted = flag;
            Int32 isOutlineText2 = converted;
            Module1.SoTextOutlineEnabledElement_Set((global::SoState*)((void*)stateHandle), isOutlineText2);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe static Boolean Get(SoState state)
        {
            object this_unused = SoNetBase.ConstructorMutex;
            bool result;
            IntPtr stateHandle = SoNetBase.GetUnmanagedHandle(state);
            int flag;
            // A native result of 0 becomes false; any other value, for example 2, becomes true.
            if (Module1.SoTextOutlineEnabledElement_Get((global::SoState*)((void*)stateHandle)) == (int)(0))
            {
                flag = 0;
            }
            else
            {
                flag = 1;
            }
            result = flag != (int)(0);
            return result;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static Boolean GetDefault()
        {
            object this_unused = SoNetBase.ConstructorMutex;
            // Returns a constant and never consults a state.
            return false;
        }


        protected internal SoTextOutlineEnabledElement(SoNetBase.ConstructorCommand c) : base(c)
        {
        }

        /// <summary>
        /// The handle is attached with false and the base fields are set up inside the try block.
        /// An exception before suppress_finalize is set triggers the base cleanup in the finally
        /// block.
        /// </summary>
        protected internal unsafe SoTextOutlineEnabledElement(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool suppress_finalize = false;
            try
            {
                global::SoTextOutlineEnabledElement* native_ = (global::SoTextOutlineEnabledElement*)((void*)obj);
                IntPtr this_native;
                this_native = (IntPtr)native_;
                this.SetUnmanagedHandle(this_native, false);
                base.InitializeManagedFields();
                suppress_finalize = true;
            }
            finally
            {
                if (!suppress_finalize)
                {
                    base.CleanupAfterFailedConstruction();
                }
            }
        }
        public void CleanupAfterFailedConstruction()
        {
            System.GC.SuppressFinalize(this);
            base.FinalizeFailedConstruction();
        }

    }
}
