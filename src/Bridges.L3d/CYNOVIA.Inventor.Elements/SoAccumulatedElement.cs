namespace CYNOVIA.Inventor.Elements
{
  using System;
  
  // No removed interfaces
  // No added interfaces
  
  // No inherited APIs
  
	public unsafe class SoAccumulatedElement : CYNOVIA.Inventor.Elements.SoElement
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
		protected internal SoAccumulatedElement(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : 
				base(c) {
		}
		
		/// <summary>
		/// Constructor called by PanObjectManager
		/// </summary>
		protected internal SoAccumulatedElement(System.IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : 
				base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance) {
			// If adopting the handle or building the fields throws, ajwj runs in the finally
			// block.
			bool __fatalCleanup = false;
			try {
				this.SetUnmanagedHandle(new System.IntPtr(((global::SoAccumulatedElement*) obj.ToPointer())), false);
				InitializeManagedFields();
				__fatalCleanup = true;
			}
			finally {
				if ((__fatalCleanup == false)) {
					this.ajwj();
				}
			}
		}
		
		/// <summary>
		/// Finalization is suppressed before FinalizeFailedConstruction.
		/// </summary>
		public void ReleaseSoAccumulatedElement() {
			System.GC.SuppressFinalize(this);
			this.FinalizeFailedConstruction();
		}
	}
}
