namespace CYNOVIA.MeshViz.Data {

	/// <summary>
	/// This class provides a way to control the motion, and
	/// to visualize particles stored in a PoDataStream.
	/// </summary>
	public  class PoStreamPointMotion : PoStreamParticleMotion {
		//
		// Static methods
		//

		//
		// Instance variables
		//

		public CYNOVIA.Inventor.Fields.SoSFFloat pointSize;
		/// <summary>
		/// pointSize is at handle+2044, which must match the native layout.
		/// </summary>
		protected unsafe void InitializeManagedFields () {
			unsafe {
				System.IntPtr p0 = m_HandleContainer.Handle;
				this.pointSize = new CYNOVIA.Inventor.Fields.SoSFFloat((System.IntPtr) ((long) p0 + 2044) , CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance) ;
			}
			base.InitializeManagedFields();
		}
		/// <summary>
		/// This method returns the nodekit catalog for the PoStreamPointMotion class.
		/// </summary>
		public static unsafe CYNOVIA.Inventor.Nodekits.SoNodekitCatalog GetClassNodekitCatalog ()
		{
			_ = CYNOVIA.Inventor.SoNetBase.ConstructorMutex;
			// A null native catalog is returned as null.
			SoNodekitCatalog * cppReturn = Module1.aefn();
			if (cppReturn == null) 
				return null;
			System.IntPtr intPtrReturn = (System.IntPtr) cppReturn;
			return (CYNOVIA.Inventor.Nodekits.SoNodekitCatalog)
				CYNOVIA.Inventor.PanObjectManager.GetManagedObjectFor(
				intPtrReturn, typeof(CYNOVIA.Inventor.Nodekits.SoNodekitCatalog));
		}
		protected internal PoStreamPointMotion ( CYNOVIA.Inventor.SoNetBase.ConstructorCommand c ) : base(c) {
		}

		/// <summary>
		/// The handle must be set before pointSize is wrapped, because the offset is taken from it.
		/// </summary>
		protected internal unsafe PoStreamPointMotion (System.IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c)
			: base (CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance) 
		{
			bool haveDoneInit = false;
			try {
				global::PoStreamPointMotion* temp = (global::PoStreamPointMotion*) obj.ToPointer();
				SetUnmanagedHandle ((System.IntPtr) temp, false);
				// This repeats the offset 2044 from InitializeManagedFields instead of calling it,
				// so any change to the offset must be made in both places.
				this.pointSize = new CYNOVIA.Inventor.Fields.SoSFFloat((System.IntPtr) ((long) m_HandleContainer.Handle + 2044) , CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance) ;
				base.InitializeManagedFields();
				haveDoneInit = true;
			} finally {
				// Runs only if a step above threw before haveDoneInit was set.
				if ( !haveDoneInit )
					akjn();
			}
		}

		// Call to have someone's explicit implementation of Dispose() called.  Internal use only.
		public void akrk () {
			System.GC.SuppressFinalize(this);
			base.Finalize();
		}
	}
}
