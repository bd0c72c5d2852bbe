/*
 * Provides static accessors for a per-state font render style. Each one passes the state's handle
 * to a Module1 function and converts RenderStyles to and from int. Set comes in a form with a node
 * argument and one without, while Get and GetDefault cast the returned int back to the enum.
 */
namespace CYNOVIA.Inventor.Elements {

	/// <summary>
	/// Indicates whether text shapes (such as SoText2) create their font as polygons, textures,
	/// or polygon/outlined polygons.
	/// 
	/// </summary>
	public  class SoFontRenderStyleElement : SoInt32Element {
		//
		// Static methods
		//

		public enum RenderStyles {
			/// <summary>
			/// These values cross to the native side as ints, so they must match the native
			/// numbering rather than declaration order; for example, a native 2 reads back as
			/// TEXTURE_DELAYED. An int outside 0 to 3 casts to an unnamed value without any error.
			/// </summary>
			POLYGON = 0,
			POLYGON_AND_OUTLINE = 3,
			TEXTURE_DELAYED = 2,
			TEXTURE = 1
		} // RenderStyles

		protected void InitializeManagedFields () {
			base.InitializeManagedFields();
		}
		public static unsafe void Set ( CYNOVIA.Inventor.Misc.SoState state, SoFontRenderStyleElement.RenderStyles style )
		{
			_ = SoNetBase.ConstructorMutex;
			global::Module1.afag(
				(global::SoState*) SoNetBase.GetUnmanagedHandle(state).ToPointer(),
				((int)style));
		}

		public static unsafe void Set ( CYNOVIA.Inventor.Misc.SoState state, CYNOVIA.Inventor.Nodes.SoNode p0_Argument, SoFontRenderStyleElement.RenderStyles style )
		{
			_ = SoNetBase.ConstructorMutex;
			// The node is passed as a pointer taken from its wrapper, alongside the state and the
			// style number.
			global::Module1.afae(
				(global::SoState*) SoNetBase.GetUnmanagedHandle(state).ToPointer(),
				(global::SoNode*) SoNetBase.GetUnmanagedHandle(p0_Argument).ToPointer(),
				((int)style));
		}

		public static  SoFontRenderStyleElement.RenderStyles GetDefault ()
		{
			_ = SoNetBase.ConstructorMutex;
			return (SoFontRenderStyleElement.RenderStyles)global::Module1.afah();
		}

		public static unsafe  SoFontRenderStyleElement.RenderStyles Get ( CYNOVIA.Inventor.Misc.SoState state )
		{
			_ = SoNetBase.ConstructorMutex;
			return (SoFontRenderStyleElement.RenderStyles)global::Module1.afaf(
				(global::SoState*) SoNetBase.GetUnmanagedHandle(state).ToPointer());
		}


		protected internal SoFontRenderStyleElement ( SoNetBase.ConstructorCommand c ) : base(c) {
		}

		protected internal unsafe SoFontRenderStyleElement (System.IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c)
			: base (CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance) 
		{
			bool haveDoneInit = false;
			try {
				global::SoFontRenderStyleElement* temp = (global::SoFontRenderStyleElement*) obj.ToPointer();
				// Wraps an existing native element, since the base was told not to create one. On
				// failure, ajyi runs before the exception propagates.
				SetUnmanagedHandle ((System.IntPtr) temp, false);
				base.InitializeManagedFields();
				haveDoneInit = true;
			} finally {
				if ( !haveDoneInit )
					ajyi();
			}
		}

		// Call to have someone's explicit implementation of Dispose() called.  Internal use only.
		public void akri () {
			System.GC.SuppressFinalize(this);
			base.FinalizeFailedConstruction();
		}
	}
}
