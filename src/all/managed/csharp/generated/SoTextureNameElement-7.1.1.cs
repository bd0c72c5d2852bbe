namespace CYNOVIA.Inventor.Elements {
using System;


	/// <summary>
	/// Maintains the name of the current texture. 
	/// </summary>
	public  class SoTextureNameElement : SoReplacedElement {
		//
		// Static methods
		//

		/// <summary>
		/// Returns the current name.
		/// </summary>
		public static unsafe   string Get ( CYNOVIA.Inventor.Misc.SoState state )
		{
			// The property is read only for its side effect before the native call, and its value
			// is discarded.
			_ = SoNetBase.ConstructorMutex;
			// A new managed string is built from the native text on every call.
			return new string(
				global::Module1.abwt(
					global::Module1.afmi(
						(global::SoState*) SoNetBase.GetUnmanagedHandle(state).ToPointer())));
		}

		protected void InitializeManagedFields () {
			base.InitializeManagedFields();
		}
		protected internal SoTextureNameElement ( SoNetBase.ConstructorCommand c ) : base(c) {
		}

		/// <summary>
		/// The handle is set first. This class has no fields of its own, so only the base fields
		/// are wrapped. If that throws, akbj runs.
		/// </summary>
		protected internal unsafe SoTextureNameElement (System.IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c)
			: base (CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance) 
		{
			bool haveDoneInit = false;
			try {
				global::SoTextureNameElement* temp = (global::SoTextureNameElement*) obj.ToPointer();
				SetUnmanagedHandle ((System.IntPtr) temp, false);
				base.InitializeManagedFields();
				haveDoneInit = true;
			} finally {
				if ( !haveDoneInit )
					akbj();
			}
		}

		// Call to have someone's explicit implementation of Dispose() called.  Internal use only.
		public void akrr () {
			System.GC.SuppressFinalize(this);
			base.FinalizeFailedConstruction();
		}
	}
}
