/*
 * Lets managed code register a volume clipping group in a traversal state. Set converts the state,
 * the node and the clipping group to their native handles and hands them to Module1.adjy inside
 * the shared constructor mutex. The pointer constructor binds an existing native element and calls
 * base.Destroy if initialization throws.
 */
namespace CYNOVIA.VolumeViz.Elements {
	using System;
	using CYNOVIA.Inventor;
	using CYNOVIA.Inventor.Elements;
	using CYNOVIA.Inventor.Fields;
	using CYNOVIA.Inventor.Misc;
	using CYNOVIA.Inventor.Nodes;
	using CYNOVIA.VolumeViz.Nodes;

	public class SoVolumeClippingGroupElement : SoReplacedElement {
		protected new void InitializeManagedFields() {
			base.InitializeManagedFields();
		}
		public static void Set(SoState state, SoNode node, SoVolumeClippingGroup ClippingGroupNode) {
			lock(CYNOVIA.Inventor.SoNetBase.ConstructorMutex) {
			IntPtr state_tmp = SoNetBase.GetUnmanagedHandle(state);
			IntPtr node_tmp = SoNetBase.GetUnmanagedHandle(node);
			IntPtr ClippingGroupNode_tmp = SoNetBase.GetUnmanagedHandle(ClippingGroupNode);
			unsafe { Module1.adjy((global::SoState*)state_tmp.ToPointer(), (global::SoNode*)node_tmp.ToPointer(), (global::SoVolumeClippingGroup*)ClippingGroupNode_tmp.ToPointer()); }
			}
		}

		protected internal SoVolumeClippingGroupElement(SoNetBase.ConstructorCommand c) : base(c) {}
		protected internal unsafe SoVolumeClippingGroupElement(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance) {
			// The flag is set only after binding and field setup both finish, so the finally block
			// tears down the half-built wrapper on any exception.
			bool constructed = false;
			try {
				SetUnmanagedHandle(new IntPtr((void*) (global::SoVolumeClippingGroupElement*) obj), false);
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
