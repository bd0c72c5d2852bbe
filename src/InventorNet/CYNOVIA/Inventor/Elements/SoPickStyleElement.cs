/*
 * Reads and writes the pick style held in a traversal state through native calls. Both Set
 * overloads and Get hold the shared constructor mutex; Set passes the style as its int value and
 * Get casts the returned int back to Styles. GetDefault makes no native call.
 */
namespace CYNOVIA.Inventor.Elements {
	using System;
	using CYNOVIA.Inventor;
	using CYNOVIA.Inventor.Fields;
	using CYNOVIA.Inventor.Misc;
	using CYNOVIA.Inventor.Nodes;
	public class SoPickStyleElement : SoInt32Element {
		/// <summary>
		/// Styles cross to native code as these integers, so changing a value changes what Set
		/// sends and how Get reads it.
		/// </summary>
		public enum Styles { SHAPE = 0, BOUNDING_BOX = 1, UNPICKABLE = 2 };
		protected new void InitializeManagedFields() {
			base.InitializeManagedFields();
		}
		public static void Set(SoState state, Styles style) {
			lock(CYNOVIA.Inventor.SoNetBase.ConstructorMutex) {
			IntPtr state_tmp = SoNetBase.GetUnmanagedHandle(state);
			unsafe { Module1.afhl((global::SoState*)state_tmp.ToPointer(), (int) style); }
			}
		}
		/// <summary>
		/// Works like the two-argument Set, but also passes the native handle of the given node to
		/// Module1.afhm.
		/// </summary>
		public static void Set(SoState state, SoNode p0_Argument, Styles style) {
			lock(CYNOVIA.Inventor.SoNetBase.ConstructorMutex) {
			IntPtr state_tmp = SoNetBase.GetUnmanagedHandle(state);
			IntPtr p0_Argument_tmp = SoNetBase.GetUnmanagedHandle(p0_Argument);
			unsafe { Module1.afhm((global::SoState*)state_tmp.ToPointer(), (global::SoNode*)p0_Argument_tmp.ToPointer(), (int) style); }
			}
		}
		public static Styles GetDefault() {
			lock(CYNOVIA.Inventor.SoNetBase.ConstructorMutex) {
			return Styles.SHAPE;
			}
		}
		public static Styles Get(SoState state) {
			lock(CYNOVIA.Inventor.SoNetBase.ConstructorMutex) {
			IntPtr state_tmp = SoNetBase.GetUnmanagedHandle(state);
			// The cast does no range check: a native value outside 0 to 2 yields a Styles value
			// with no named member instead of an exception.
			unsafe { return (SoPickStyleElement.Styles) Module1.afhn((global::SoState*)state_tmp.ToPointer()); }
			}
		}

		protected internal SoPickStyleElement(SoNetBase.ConstructorCommand c) : base(c) {}
		protected internal unsafe SoPickStyleElement(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance) {
			bool constructed = false;
			try {
				SetUnmanagedHandle(new IntPtr((void*) (global::SoPickStyleElement*) obj), false);
				InitializeManagedFields();

				constructed = true;
			}
			finally {
				if (!constructed) {
					base.Destroy();
				}
			}
		}
		public new void Destroy() {
			GC.SuppressFinalize(this);
			base.FinalizeFailedConstruction();
		}
	}
}
