/*
 * Wraps a native interval cell filter and exposes min, max and in as field objects placed at byte
 * offsets 208, 244 and 280 from the native handle. The pointer constructor attaches an existing
 * object and runs this class's InitializeManagedFields, which sets these three fields before the
 * base's.
 */
namespace CYNOVIA.MeshViz.Nodes {

	public  class PoIntervalCellFilter : PoCellFilter {

		//
		// Instance variables
		//

		public CYNOVIA.Inventor.Fields.SoSFFloat min;
		public CYNOVIA.Inventor.Fields.SoSFFloat max;
		/// <summary>
		/// in is a C# keyword, so this field name needs the @ prefix.
		/// </summary>
		public CYNOVIA.Inventor.Fields.SoSFBool @in;
		protected unsafe void InitializeManagedFields () {
			unsafe {
				System.IntPtr p0 = m_HandleContainer.Handle;
				this.min = new CYNOVIA.Inventor.Fields.SoSFFloat((System.IntPtr) ((long) p0 + 208) , CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance) ;
			}
			unsafe {
				System.IntPtr p0 = m_HandleContainer.Handle;
				this.max = new CYNOVIA.Inventor.Fields.SoSFFloat((System.IntPtr) ((long) p0 + 244) , CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance) ;
			}
			unsafe {
				System.IntPtr p0 = m_HandleContainer.Handle;
				this.@in = new CYNOVIA.Inventor.Fields.SoSFBool((System.IntPtr) ((long) p0 + 280) , CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance) ;
			}
			base.InitializeManagedFields();
		}
		protected internal PoIntervalCellFilter ( CYNOVIA.Inventor.SoNetBase.ConstructorCommand c ) : base(c) {
		}

		protected internal unsafe PoIntervalCellFilter (System.IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c)
			: base (CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance) 
		{
			bool haveDoneInit = false;
			try {
				global::PoIntervalCellFilter* temp = (global::PoIntervalCellFilter*) obj.ToPointer();
				SetUnmanagedHandle ((System.IntPtr) temp, false);
				InitializeManagedFields();
				haveDoneInit = true;
			} finally {
				// On failure this calls akrl, inherited from PoCellFilter, which suppresses
				// finalization and runs FinalizeFailedConstruction.
				if ( !haveDoneInit )
					akrl();
			}
		}

		// Call to have someone's explicit implementation of Dispose() called.  Internal use only.
		public void akrm () {
			System.GC.SuppressFinalize(this);
			base.FinalizeFailedConstruction();
		}
	}
}
