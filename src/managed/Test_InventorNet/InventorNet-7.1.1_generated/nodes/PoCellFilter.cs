/*
 * Wraps a native cell-filter node that adds no fields of its own, so field setup goes straight to
 * the base.
 */
namespace CYNOVIA.MeshViz.Nodes {

	public  class PoCellFilter : PoNode {

		protected void InitializeManagedFields () {
			base.InitializeManagedFields();
		}
		protected internal PoCellFilter ( CYNOVIA.Inventor.SoNetBase.ConstructorCommand c ) : base(c) {
		}

		protected internal unsafe PoCellFilter (System.IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c)
			: base (CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance) 
		{
			bool haveDoneInit = false;
			try {
				global::PoCellFilter* temp = (global::PoCellFilter*) obj.ToPointer();
				SetUnmanagedHandle ((System.IntPtr) temp, false);
				base.InitializeManagedFields();
				haveDoneInit = true;
			} finally {
				// If attaching the handle or the base setup throws, ajxy runs and the exception
				// continues upward.
				if ( !haveDoneInit )
					ajxy();
			}
		}

		// Call to have someone's explicit implementation of Dispose() called.  Internal use only.
		public void akrl () {
			// Suppresses finalization, then runs FinalizeFailedConstruction.
			System.GC.SuppressFinalize(this);
			base.FinalizeFailedConstruction();
		}
	}
}
