/*
 * Wraps a native PROTO field base whose only call reports the field's kind by casting a native int
 * to Kinds.
 */
namespace CYNOVIA.Inventor.VRMLnodes {

	/// <summary>
	/// Base class for all PROTO fields.
	/// </summary>
	public  class SoVRMLPROTOField : CYNOVIA.Inventor.Misc.SoBase {

		protected void InitializeManagedFields () {
			base.InitializeManagedFields();
		}
		protected internal SoVRMLPROTOField ( SoNetBase.ConstructorCommand c ) : base(c) {
		}

		protected internal unsafe SoVRMLPROTOField (System.IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c)
			: base (CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance) 
		{
			bool haveDoneInit = false;
			try {
				global::SoVRMLPROTOField* temp = (global::SoVRMLPROTOField*) obj.ToPointer();
				SetUnmanagedHandle ((System.IntPtr) temp, false);
				base.InitializeManagedFields();
				haveDoneInit = true;
			} finally {
				if ( !haveDoneInit )
					ajvo();
			}
		}
		public unsafe SoVRMLPROTOField.Kinds GetFieldKind ()
		{
			// The int is cast without any check, so it must use the same numbering as Kinds.
			return (SoVRMLPROTOField.Kinds)global::Module1.afsy(((global::SoVRMLPROTOField*)((System.IntPtr)m_HandleContainer.Handle).ToPointer()));
		}
		// Call to have someone's explicit implementation of Dispose() called.  Internal use only.
		public void akrh () {
			System.GC.SuppressFinalize(this);
			base.FinalizeFailedConstruction();
		}

		public enum Kinds {
			/// <summary>
			/// Values map by number, from 0 for PROTO_FIELD up to 3 for PROTO_EVENTOUT. An
			/// out-of-range int becomes an unnamed value.
			/// </summary>
			PROTO_EVENTOUT = 3,
			PROTO_EVENTIN = 2,
			PROTO_EXPOSEDFIELD = 1,
			PROTO_FIELD = 0
		} // Kinds
	}
}
