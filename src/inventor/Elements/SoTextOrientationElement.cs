/*
 * Static helpers that set and read an integer orientation held in a native state object. Each call
 * converts its managed arguments to native pointers with GetUnmanagedHandle, calls a Module1
 * function, and turns the enum into an int or an int back into the enum. The class adds no fields.
 */
namespace CYNOVIA.Inventor.Elements {
using System;
using CYNOVIA.Inventor;
using CYNOVIA.Inventor.Misc;
    public class SoTextOrientationElement : SoInt32Element {
        protected     void InitializeManagedFields()
        {
            base.InitializeManagedFields();
        }

        /// <summary>
        /// The members are numbered 1 to 4; no member has the value 0.
        /// </summary>
        public enum Orientations {
            BOTTOM_TO_TOP = 4,
            TOP_TO_BOTTOM = 3,
            RIGHT_TO_LEFT = 2,
            LEFT_TO_RIGHT = 1,
        }

        /// <summary>
        /// The enum is passed to Module1.afkn as its integer value; for example, TOP_TO_BOTTOM
        /// becomes 3.
        /// </summary>
        public static  unsafe void Set(SoState state, SoTextOrientationElement.Orientations style)
        {
                IntPtr state_handle = SoNetBase.GetUnmanagedHandle(state);
                Module1.afkn((global::SoState *)state_handle.ToPointer(), (int)style);
        }

        /// <summary>
        /// Like the other Set, but it also passes the node's native pointer to Module1.afkl,
        /// between the state and the value.
        /// </summary>
        public static  unsafe void Set(SoState state, CYNOVIA.Inventor.Nodes.SoNode p0_Argument, SoTextOrientationElement.Orientations style)
        {
                IntPtr state_handle = SoNetBase.GetUnmanagedHandle(state);
                IntPtr p0_Argument_handle = SoNetBase.GetUnmanagedHandle(p0_Argument);
                Module1.afkl((global::SoState *)state_handle.ToPointer(), (global::SoNode *)p0_Argument_handle.ToPointer(), (int)style);
        }

        /// <summary>
        /// The int from native code is cast without a check, so a number outside 1 to 4 comes back
        /// as an enum value with no name.
        /// </summary>
        public static  SoTextOrientationElement.Orientations GetDefault()
        {
                int result = Module1.afko();
                return ((SoTextOrientationElement.Orientations)result);
        }

        /// <summary>
        /// Reads the value from the given state through Module1.afkm. As with GetDefault, an
        /// unknown number is cast through unchanged.
        /// </summary>
        public static  unsafe SoTextOrientationElement.Orientations Get(SoState state)
        {
                IntPtr state_handle = SoNetBase.GetUnmanagedHandle(state);
                int result = Module1.afkm((global::SoState *)state_handle.ToPointer());
                return ((SoTextOrientationElement.Orientations)result);
        }

        protected internal SoTextOrientationElement(SoNetBase.ConstructorCommand c): base(c) {
        }
        /// <summary>
        /// Stores the given pointer as the handle without asking the base for a new object.
        /// Failures tear the wrapper down and rethrow.
        /// </summary>
        protected internal unsafe SoTextOrientationElement(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            try
            {
                unsafe {
                    IntPtr TempHandle = IntPtr.Zero;
                    global::SoTextOrientationElement *TempObject = (global::SoTextOrientationElement*)obj.ToPointer(); 
                    TempHandle = new IntPtr(TempObject); 
                    SetUnmanagedHandle(TempHandle, false); 
                    InitializeManagedFields(); 
                }
            }
            catch
            {
                base.FinalizeFailedConstruction();
                throw;
            }
        }



		public void Finalize()
		{
			System.GC.SuppressFinalize(this);
			((CYNOVIA.Inventor.SoNetBase)this).FinalizeFailedConstruction();
		}
	}
}
