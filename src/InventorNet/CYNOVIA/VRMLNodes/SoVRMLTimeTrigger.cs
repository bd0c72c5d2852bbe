/*
 * Wraps a native VRML time trigger as a subclass of SoVRMLInterpolator, adding no fields or
 * methods of its own. The pointer constructor binds an existing native object and calls
 * base.Destroy if binding or field setup throws.
 */
namespace CYNOVIA.Inventor.VRMLnodes {
	using System;
	using CYNOVIA.Inventor;
	using CYNOVIA.Inventor.Fields;
	using CYNOVIA.Inventor.Misc;
	using CYNOVIA.Inventor.Nodes;

	public class SoVRMLTimeTrigger : SoVRMLInterpolator {
		protected new void InitializeManagedFields() {
			base.InitializeManagedFields();
		}


		protected internal SoVRMLTimeTrigger(SoNetBase.ConstructorCommand c) : base(c) {}
		protected internal unsafe SoVRMLTimeTrigger(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance) {
			bool constructed = false;
			try {
				SetUnmanagedHandle(new IntPtr((void*) (global::SoVRMLTimeTrigger*) obj), false);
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
