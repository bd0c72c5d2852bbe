namespace CYNOVIA.LDM.Elements
{
  using System;
  using System.Runtime.InteropServices;
  
  // No removed interfaces
  // No added interfaces
  
  // No inherited APIs
  
	public unsafe class SoTransferFunctionElement : CYNOVIA.Inventor.Elements.SoAccumulatedElement
	{
		/// <summary>
		/// Load settings and apply them to the current wrapper instance or to a new wrapper instance
		/// </summary>
		protected void InitializeManagedFields() {
			base.InitializeManagedFields();
		}
		
		/// <summary>
		/// Code from the Auto-generated class.
		/// </summary>
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public static bool HasTransparency(CYNOVIA.Inventor.Misc.SoState state) {
			// ConstructorMutex is read before any native call, and its value is discarded.
			_ = CYNOVIA.Inventor.SoNetBase.ConstructorMutex;
			bool retValue;
			System.IntPtr tempArg0 = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(state);
			{
				// A native result of 0 gives false, and any other value gives true.
				retValue = (Module1.ajud(((SoState*) tempArg0.ToPointer())) == 0)?(false):(true);
			}
			return retValue;
		}
		
		/// <summary>
		/// This method may be invoked without a writeLock on the readers/writer action.
		/// This is exactly the case for simultaneous rendering in multiple threads. 
		/// 
		/// Code from the Auto-generated class.
		/// </summary>
		public static void Set(CYNOVIA.Inventor.Misc.SoState state, CYNOVIA.Inventor.Nodes.SoNode node, CYNOVIA.LDM.Nodes.SoTransferFunction m_transferFunctionNode) {
			// ConstructorMutex is read first here as well.
			_ = CYNOVIA.Inventor.SoNetBase.ConstructorMutex;
			System.IntPtr tempArg0;
			System.IntPtr tempArg1;
			// All three native handles are fetched before the single native call.
			System.IntPtr tempArg2 = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(state);
			tempArg1 = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(node);
			tempArg0 = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(m_transferFunctionNode);
			Module1.ajua(((SoState*) tempArg2.ToPointer()), ((SoNode*) tempArg1.ToPointer()), ((SoTransferFunction*) tempArg0.ToPointer()));
		}
		
		/// <summary>
		/// Constructor called by subclasses
		/// @PRIVATE@
		/// </summary>
		protected internal SoTransferFunctionElement(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : 
				base(c) {
		}
		
		/// <summary>
		/// Constructor called by PanObjectManager
		/// </summary>
		protected internal SoTransferFunctionElement(System.IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : 
				base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance) {
			bool __fatalCleanup = false;
			try {
				this.SetUnmanagedHandle(new System.IntPtr(((global::SoTransferFunctionElement*) obj.ToPointer())), false);
				InitializeManagedFields();
				__fatalCleanup = true;
			}
			finally {
				// On failure, the cleanup calls the base class's ReleaseSoAccumulatedElement
				// before the exception propagates.
				if ((__fatalCleanup == false)) {
					this.ReleaseSoAccumulatedElement();
				}
			}
		}
		
		/// <summary>
		/// Finalization is suppressed before FinalizeFailedConstruction, so the two do not both
		/// run.
		/// </summary>
		public void ReleaseSoTransferFunctionElement() {
			System.GC.SuppressFinalize(this);
			this.FinalizeFailedConstruction();
		}
	}
}
