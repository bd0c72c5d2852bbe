/*
 * Wraps the native text vertical alignment element as a managed SoInt32Element and gives static
 * access to it. Set stores an AlignmentVs into an SoState, Get reads it back from a state, and
 * GetDefault returns a value without any state. Each static call unwraps its managed arguments
 * with SoNetBase.GetUnmanagedHandle and passes the alignment across as an int.
 */
namespace CYNOVIA.Inventor.Elements {
using System;

using CYNOVIA.Inventor;
using CYNOVIA.Inventor.Fields;
using CYNOVIA.Inventor.Nodekits;
using CYNOVIA.Inventor.Nodes;
using CYNOVIA.Inventor.Sensors;
using CYNOVIA.Inventor.VRMLnodes;
using CYNOVIA.Inventor.Elements;

using DWORD = System.UInt32;

	/// <summary>
	/// Element for the current text vertical alignment.
	/// </summary>
	public class SoTextAlignmentVElement : SoInt32Element {

		/// <summary>
		/// Vertical text alignment.
		/// </summary>
		public enum AlignmentVs {
			/// <summary>
			/// No member has the value 0 or 2. Casting a native result of 0 or 2 therefore gives an
			/// unnamed AlignmentVs value rather than an error.
			/// </summary>
			TOP = 1,
			HALF = 3,
			BASE = 4,
			BOTTOM = 5

		}

		protected void InitializeManagedFields() {
			base.InitializeManagedFields();
		}
		public static void Set(CYNOVIA.Inventor.Misc.SoState state, AlignmentVs style) {
			object mutex = SoNetBase.ConstructorMutex;
			unsafe {
				IntPtr state_ptr = SoNetBase.GetUnmanagedHandle(state);
				Module1.afkh((SoState*)state_ptr.ToPointer(), (int)style);
			}
		}
		/// <summary>
		/// Works like the two-argument Set, except the node's native pointer is passed between the
		/// state and the style, and the call goes to Module1.afkf instead of Module1.afkh.
		/// </summary>
		public static void Set(CYNOVIA.Inventor.Misc.SoState state, CYNOVIA.Inventor.Nodes.SoNode p0_Argument, AlignmentVs style) {
			object mutex = SoNetBase.ConstructorMutex;
			unsafe {
				IntPtr state_ptr = SoNetBase.GetUnmanagedHandle(state);
				IntPtr p0_Argument_ptr;
				p0_Argument_ptr = SoNetBase.GetUnmanagedHandle(p0_Argument);
				Module1.afkf((SoState*)state_ptr.ToPointer(), (global::SoNode*)p0_Argument_ptr.ToPointer(), (int)style);
			}
		}
		public static SoTextAlignmentVElement.AlignmentVs GetDefault() {
			object mutex = SoNetBase.ConstructorMutex;
			{
				return (SoTextAlignmentVElement.AlignmentVs)Module1.afki();
			}
		}
		/// <summary>
		/// The native int is cast directly to AlignmentVs without checking that it names a member.
		/// </summary>
		public static SoTextAlignmentVElement.AlignmentVs Get(CYNOVIA.Inventor.Misc.SoState state) {
			object mutex = SoNetBase.ConstructorMutex;
			unsafe {
				IntPtr state_ptr = SoNetBase.GetUnmanagedHandle(state);
				return (SoTextAlignmentVElement.AlignmentVs)Module1.afkg((SoState*)state_ptr.ToPointer());
			}
		}

		protected internal SoTextAlignmentVElement(SoNetBase.ConstructorCommand c) : base(c) {}

		protected internal SoTextAlignmentVElement(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance) {
			bool initialized = false;
			try {
				unsafe {
					global::SoTextAlignmentVElement* nativePtr = (global::SoTextAlignmentVElement*)obj.ToPointer();
					IntPtr addr = new IntPtr((void*)nativePtr);
					SetUnmanagedHandle(addr, false);
					InitializeManagedFields();
					initialized = true;
				}
			}
			finally {
				if (initialized == false) {
					Finalize();
				}
			}
		}
		public new void Finalize() {
			System.GC.SuppressFinalize(this);
			base.FinalizeFailedConstruction();
		}

	}
}
