namespace CYNOVIA.MeshViz.View {
using System;


	/// <summary>
	/// This class defines the properties and actions of a scene view.
	/// </summary>
	public  class PoSceneView : PoBaseView {


		//
		// Instance variables
		//

		/// <summary>
		/// Indicates whether or not the background of this view is visible.
		/// </summary>
		public CYNOVIA.Inventor.Fields.SoSFBool isBackgroundVisible;
		/// <summary>
		/// Indicates whether or not the border of this view is drawn.
		/// </summary>
		public CYNOVIA.Inventor.Fields.SoSFBool isBorderVisible;
		/// <summary>
		/// isBackgroundVisible is at handle+772 and isBorderVisible at handle+808. Both offsets
		/// must match the native layout.
		/// </summary>
		protected unsafe void InitializeManagedFields () {
			unsafe {
				System.IntPtr p0 = m_HandleContainer.Handle;
				this.isBackgroundVisible = new CYNOVIA.Inventor.Fields.SoSFBool((System.IntPtr) ((long) p0 + 772) , CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance) ;
			}
			unsafe {
				System.IntPtr p0 = m_HandleContainer.Handle;
				this.isBorderVisible = new CYNOVIA.Inventor.Fields.SoSFBool((System.IntPtr) ((long) p0 + 808) , CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance) ;
			}
			// The base call also wraps viewportOrigin and viewportSize, so one call sets up all
			// four fields.
			base.InitializeManagedFields();
		}
		protected internal PoSceneView ( CYNOVIA.Inventor.SoNetBase.ConstructorCommand c ) : base(c) {
		}

		/// <summary>
		/// The handle is set before the fields are wrapped. If setup throws before haveDoneInit is
		/// set, the finally block calls akrp.
		/// </summary>
		protected internal unsafe PoSceneView (System.IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c)
			: base (CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance) 
		{
			bool haveDoneInit = false;
			try {
				global::PoSceneView* temp = (global::PoSceneView*) obj.ToPointer();
				SetUnmanagedHandle ((System.IntPtr) temp, false);
				InitializeManagedFields();
				haveDoneInit = true;
			} finally {
				if ( !haveDoneInit )
					akrp();
			}
		}
		/// <summary>
		/// This method returns the nodekit catalog for the PoSceneView class.
		/// </summary>
		public static unsafe CYNOVIA.Inventor.Nodekits.SoNodekitCatalog GetClassNodekitCatalog ()
		{
			_ = CYNOVIA.Inventor.SoNetBase.ConstructorMutex;
			// A null native catalog is returned as null rather than wrapped.
			SoNodekitCatalog * cppReturn = Module1.aega();
			if (cppReturn == null) 
				return null;
			System.IntPtr intPtrReturn = (System.IntPtr) cppReturn;
			return (CYNOVIA.Inventor.Nodekits.SoNodekitCatalog)
				CYNOVIA.Inventor.PanObjectManager.GetManagedObjectFor(
				intPtrReturn, typeof(CYNOVIA.Inventor.Nodekits.SoNodekitCatalog));
		}

		// Call to have someone's explicit implementation of Dispose() called.  Internal use only.
		public void akrq () {
			System.GC.SuppressFinalize(this);
			base.FinalizeFailedConstruction();
		}
	}
}
