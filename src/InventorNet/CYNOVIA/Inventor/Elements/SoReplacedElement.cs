/*
 * Base of SoDataRangeElement and SoVolumeClippingGroupElement, adding only the pointer-binding
 * constructor and Destroy on top of SoElement.
 */
namespace CYNOVIA.Inventor.Elements {
	using System;
	using CYNOVIA.Inventor;
	using CYNOVIA.Inventor.Fields;
	using CYNOVIA.Inventor.Misc;
	using CYNOVIA.Inventor.Nodes;

	public class SoReplacedElement : SoElement {
		/// <summary>
		/// Subclasses hide this with new rather than override it, so a call through a
		/// SoReplacedElement reference runs this version.
		/// </summary>
		protected override void InitializeManagedFields() {
			base.InitializeManagedFields();
		}

		protected internal SoReplacedElement(SoNetBase.ConstructorCommand c) : base(c) {}
		protected internal unsafe SoReplacedElement(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance) {
			bool constructed = false;
			try {
				SetUnmanagedHandle(new IntPtr((void*) (global::SoReplacedElement*) obj), false);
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
