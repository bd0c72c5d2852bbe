namespace CYNOVIA.Inventor.VRMLnodes {

	/// <summary>
	/// This node represents a set of points.
	/// </summary>
	public  class SoVRMLPointSet : SoVRMLVertexPoint {

		protected void InitializeManagedFields () {
			base.InitializeManagedFields();
		}
		protected internal SoVRMLPointSet ( SoNetBase.ConstructorCommand c ) : base(c) {
		}

		/// <summary>
		/// The handle is set first, then only the base fields are wrapped, because this class has
		/// none of its own. If that throws, akfg runs.
		/// </summary>
		protected internal unsafe SoVRMLPointSet (System.IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c)
			: base (CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance) 
		{
			bool haveDoneInit = false;
			try {
				global::SoVRMLPointSet* temp = (global::SoVRMLPointSet*) obj.ToPointer();
				SetUnmanagedHandle ((System.IntPtr) temp, false);
				base.InitializeManagedFields();
				haveDoneInit = true;
			} finally {
				if ( !haveDoneInit )
					akfg();
			}
		}

		// Call to have someone's explicit implementation of Dispose() called.  Internal use only.
		public void akrn () {
			System.GC.SuppressFinalize(this);
			base.FinalizeFailedConstruction();
		}
	}
}
