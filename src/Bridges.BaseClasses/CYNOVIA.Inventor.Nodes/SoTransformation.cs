namespace CYNOVIA.Inventor.Nodes
{
  using System;
  
  // No removed interfaces
  // No added interfaces
  
  // No inherited APIs
  
	public unsafe class SoTransformation : CYNOVIA.Inventor.Nodes.SoNode
	{
		/// <summary>
		/// Load settings and apply them to the current wrapper instance or to a new wrapper instance
		/// </summary>
		protected override void InitializeManagedFields() {
			base.InitializeManagedFields();
		}
		
		/// <summary>
		/// Constructor called by subclasses
		/// @PRIVATE@
		/// </summary>
		protected internal SoTransformation(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : 
				base(c) {
		}
		
		/// <summary>
		/// Constructor called by PanObjectManager
		/// </summary>
		protected internal SoTransformation(System.IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : 
				base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance) {
			// If setting the handle or building the fields throws, ajvu runs in the finally block.
			bool __fatalCleanup = false;
			try {
				this.SetUnmanagedHandle(new System.IntPtr(((global::SoTransformation*) obj.ToPointer())), false);
				InitializeManagedFields();
				__fatalCleanup = true;
			}
			finally {
				if ((__fatalCleanup == false)) {
					this.ajvu();
				}
			}
		}
		
		/// <summary>
		/// Finalization is suppressed before FinalizeFailedConstruction, so the two do not both
		/// run.
		/// </summary>
		public void ReleaseSoTransformation() {
			System.GC.SuppressFinalize(this);
			this.FinalizeFailedConstruction();
		}
	}
}
