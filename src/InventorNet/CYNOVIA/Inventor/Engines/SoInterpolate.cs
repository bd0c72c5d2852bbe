/*
 * Exposes a native interpolation engine's alpha field and its output to managed code.
 * InitializeManagedFields wraps each at a fixed byte offset from the native object before running
 * the base setup, so both wrappers exist once construction succeeds.
 */
namespace CYNOVIA.Inventor.Engines {
	using System;
	using CYNOVIA.Inventor;
	using CYNOVIA.Inventor.Fields;
	using CYNOVIA.Inventor.Misc;
	using CYNOVIA.Inventor.Nodes;

	public class SoInterpolate : SoEngine {
		public SoSFFloat alpha;
        public SoEngineOutput output;
		protected unsafe new void InitializeManagedFields() {
			// Offsets 84 and 120 must match the native object layout; a mismatch makes the
			// wrappers point into the wrong memory.
			IntPtr tempPtr0 = new IntPtr((void*)( (IntPtr) m_HandleContainer.Handle + 84 ) );
			alpha = new SoSFFloat(tempPtr0, SoNetBase.ConstructorCommand.CreateFromInstance);

			IntPtr tempPtr1 = new IntPtr((void*)( (IntPtr) m_HandleContainer.Handle + 120 ) );
			output = new SoEngineOutput(tempPtr1, SoNetBase.ConstructorCommand.CreateFromInstance);
			base.InitializeManagedFields();

		}


		protected internal SoInterpolate(SoNetBase.ConstructorCommand c) : base(c) {}
		protected internal unsafe SoInterpolate(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance) {
			bool constructed = false;
			try {
				SetUnmanagedHandle(new IntPtr((void*) (global::SoInterpolate*) obj), false);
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
