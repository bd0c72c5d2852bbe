/*
 * Provides static accessors for texture-unit state: the active unit and mapping method, the
 * maximum unit, image and bump mapping tests, whether GL data should be sent, and setting or
 * activating a unit. Every call passes the state's handle to a Module1 function and casts the
 * result. Enums and bools cross to the native side as ints.
 */
namespace CYNOVIA.Inventor.Elements {

	/// <summary>
	/// Indicates the texture unit that subsequent textures should operate
	/// on, and also whether the texture should be used for texture
	/// mapping or bump mapping.
	/// 
	/// </summary>
	public  class SoTextureUnitElement : SoAccumulatedElement {
		//
		// Static methods
		//

		public enum MappingMethods {
			/// <summary>
			/// These values are cast to and from native ints, so 1 reads as IMAGE_MAPPING and 0 as
			/// BUMP_MAPPING.
			/// </summary>
			IMAGE_MAPPING = 1,
			BUMP_MAPPING = 0
		} // MappingMethods

		protected void InitializeManagedFields () {
			base.InitializeManagedFields();
		}
		public static unsafe SoTextureUnitElement.MappingMethods GetActiveMappingMethod ( CYNOVIA.Inventor.Misc.SoState state )
		{
			_ = SoNetBase.ConstructorMutex;
			return (SoTextureUnitElement.MappingMethods)global::Module1.afmz(
				(global::SoState*) SoNetBase.GetUnmanagedHandle(state).ToPointer());
		}

		public static  int GetMaxTextureUnit ()
		{
			_ = SoNetBase.ConstructorMutex;
			return global::Module1.afna();
		}

		public static unsafe  int GetActiveTextureUnit ( CYNOVIA.Inventor.Misc.SoState state )
		{
			_ = SoNetBase.ConstructorMutex;
			return (int)global::Module1.afmy(
				(global::SoState*) SoNetBase.GetUnmanagedHandle(state).ToPointer());
		}

		/// <summary>
		/// Returns the native int unchanged rather than a bool, so callers must test it against
		/// zero. IsBumpMapping works the same way.
		/// </summary>
		public static unsafe  int IsImageMapping ( CYNOVIA.Inventor.Misc.SoState state )
		{
			_ = SoNetBase.ConstructorMutex;
			return (int)global::Module1.afnc(
				(global::SoState*) SoNetBase.GetUnmanagedHandle(state).ToPointer());
		}

		public static unsafe  int IsBumpMapping ( CYNOVIA.Inventor.Misc.SoState state )
		{
			_ = SoNetBase.ConstructorMutex;
			return (int)global::Module1.afnd(
				(global::SoState*) SoNetBase.GetUnmanagedHandle(state).ToPointer());
		}

		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public static unsafe  bool ShouldSendGLData ( CYNOVIA.Inventor.Misc.SoState state )
		{
			_ = SoNetBase.ConstructorMutex;
			// Nonzero maps to true and zero to false. ActivateTextureUnit converts its result the
			// same way.
			return (0 != global::Module1.afnb(
				(global::SoState*) SoNetBase.GetUnmanagedHandle(state).ToPointer()));
		}

		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public static unsafe  bool ActivateTextureUnit ( CYNOVIA.Inventor.Misc.SoState state, int unit )
		{
			_ = SoNetBase.ConstructorMutex;
			return (0 != global::Module1.afmx(
				(global::SoState*) SoNetBase.GetUnmanagedHandle(state).ToPointer(), 
				(int)unit));
		}

		public static unsafe  void Set ( CYNOVIA.Inventor.Misc.SoState state, CYNOVIA.Inventor.Nodes.SoNode node, int unit, SoTextureUnitElement.MappingMethods mappingMethod )
		{
			_ = SoNetBase.ConstructorMutex;
			// unit and mappingMethod are both sent as ints, with the enum sent by its number; for
			// example, IMAGE_MAPPING goes as 1.
			global::Module1.afmw(
				(global::SoState*) SoNetBase.GetUnmanagedHandle(state).ToPointer(),
				(global::SoNode*) SoNetBase.GetUnmanagedHandle(node).ToPointer(),
				(int)unit,
				((int)mappingMethod));
		}


		protected internal SoTextureUnitElement ( SoNetBase.ConstructorCommand c ) : base(c) {
		}

		protected internal unsafe SoTextureUnitElement (System.IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c)
			: base (CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance) 
		{
			bool haveDoneInit = false;
			try {
				global::SoTextureUnitElement* temp = (global::SoTextureUnitElement*) obj.ToPointer();
				// Attaches an existing native element without creating one. If setup throws, ajww
				// runs before the exception propagates.
				SetUnmanagedHandle ((System.IntPtr) temp, false);
				base.InitializeManagedFields();
				haveDoneInit = true;
			} finally {
				if ( !haveDoneInit )
					ajww();
			}
		}

		// Call to have someone's explicit implementation of Dispose() called.  Internal use only.
		public void akrj () {
			// Suppresses finalization first, then runs FinalizeFailedConstruction.
			System.GC.SuppressFinalize(this);
			base.FinalizeFailedConstruction();
		}
	}
}
