/*
 * Wraps a native data-range element so managed code can record a data range in a traversal state.
 * Set resolves the native handles of the state, node and range and passes them to Module1.ajtl
 * while holding the shared constructor mutex. The pointer constructor binds an existing native
 * element and releases the wrapper if binding fails.
 */
namespace CYNOVIA.LDM.Elements {
	using System;
	using CYNOVIA.Inventor;
	using CYNOVIA.Inventor.Elements;
	using CYNOVIA.Inventor.Fields;
	using CYNOVIA.Inventor.Misc;
	using CYNOVIA.Inventor.Nodes;
	using CYNOVIA.LDM.Nodes;

	public class SoDataRangeElement : SoReplacedElement {
		protected new void InitializeManagedFields() {
			base.InitializeManagedFields();
		}
		/// <summary>
		/// Holds SoNetBase.ConstructorMutex for the whole native call, so it cannot overlap any
		/// other code that locks the same mutex.
		/// </summary>
		public static void Set(SoState state, SoNode node, SoDataRange p0_Argument) {
			lock(CYNOVIA.Inventor.SoNetBase.ConstructorMutex) {
			IntPtr state_tmp = SoNetBase.GetUnmanagedHandle(state);
			IntPtr node_tmp = SoNetBase.GetUnmanagedHandle(node);
			IntPtr p0_Argument_tmp = SoNetBase.GetUnmanagedHandle(p0_Argument);
			unsafe { Module1.ajtl((global::SoState*)state_tmp.ToPointer(), (global::SoNode*)node_tmp.ToPointer(), (global::SoDataRange*)p0_Argument_tmp.ToPointer()); }
			}
		}

		protected internal SoDataRangeElement(SoNetBase.ConstructorCommand c) : base(c) {}
		protected internal unsafe SoDataRangeElement(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance) {
			bool constructed = false;
			try {
				SetUnmanagedHandle(new IntPtr((void*) (global::SoDataRangeElement*) obj), false);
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
