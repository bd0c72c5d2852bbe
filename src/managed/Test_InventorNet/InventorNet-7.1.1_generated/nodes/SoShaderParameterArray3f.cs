/*
 * Wraps a native shader parameter that holds an array of 3-component vectors in the value field.
 * That field points into the native object at byte offset 392 from its handle.
 */
namespace CYNOVIA.Inventor.Nodes {

	/// <summary>
	/// This node contains an array of vectors to replace in a shader.
	/// </summary>
	public  class SoShaderParameterArray3f : SoUniformShaderParameter {

		public CYNOVIA.Inventor.Fields.SoMFVec3f value;
		protected unsafe void InitializeManagedFields () {
			unsafe {
				System.IntPtr p0 = m_HandleContainer.Handle;
				this.value = new CYNOVIA.Inventor.Fields.SoMFVec3f((System.IntPtr) ((long) p0 + 392) , SoNetBase.ConstructorCommand.CreateFromInstance) ;
			}
			base.InitializeManagedFields();
		}
		protected internal unsafe SoShaderParameterArray3f ( SoNetBase.ConstructorCommand c ) : base(c) {
		}

		protected internal unsafe SoShaderParameterArray3f (System.IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c)
			: base (CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance) 
		{
			bool haveDoneInit = false;
			try {
				global::SoShaderParameterArray3f* temp = (global::SoShaderParameterArray3f*) obj.ToPointer();
				SetUnmanagedHandle ((System.IntPtr) temp, false);
				// Sets value inline at the same offset InitializeManagedFields uses, then runs
				// only the base setup, so value is created once. Both offsets must change
				// together.
				this.value = new CYNOVIA.Inventor.Fields.SoMFVec3f((System.IntPtr) ((long) m_HandleContainer.Handle + 392) , SoNetBase.ConstructorCommand.CreateFromInstance) ;
				base.InitializeManagedFields();
				haveDoneInit = true;
			} finally {
				// On failure, ajzl runs and the exception continues upward.
				if ( !haveDoneInit )
					ajzl();
			}
		}

		// Call to have someone's explicit implementation of Dispose() called.  Internal use only.
		public void akrg () {
			System.GC.SuppressFinalize(this);
			base.Finalize();
		}
	}
}
