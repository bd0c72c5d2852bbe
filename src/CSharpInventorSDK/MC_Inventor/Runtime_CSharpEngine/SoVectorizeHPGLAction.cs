/*
 * Managed wrapper for a native HPGL vectorize action. Its one accessor fetches the native
 * vector-output pointer and maps it to a managed SoHPGLVectorOutput, and the constructors and
 * ReleaseInstance follow the same wrapping pattern as the other classes.
 */
namespace CYNOVIA.HardCopy
{
using CYNOVIA.Inventor.Misc;

	public class SoVectorizeHPGLAction : SoVectorizeAction
	{
		protected void InitializeManagedFields()
		{
			
			base.InitializeManagedFields();
			
		}
		public unsafe SoHPGLVectorOutput GetHPGLVectorOutput()
		{
			void* output;
			System.IntPtr outputHandle;
			// Uses this action's own native handle, so the object must have been constructed with
			// a valid handle.
			output = Module1.aepy((global::SoVectorizeHPGLAction*)m_HandleContainer.Handle.ToPointer());
			// A null native output gives a null result, and callers must handle that case.
			if (output == null) return null;
			outputHandle = new System.IntPtr(output);
			// The third argument false is passed as is to GetManagedObjectFor, and the cast
			// assumes the mapped object is a SoHPGLVectorOutput.
			return (SoHPGLVectorOutput) CYNOVIA.Inventor.PanObjectManager.GetManagedObjectFor(outputHandle, typeof(SoHPGLVectorOutput), false);
		}
		#region Private/Protected Constructors...
		//
		// This constructor is for instances that already exist and that have
		//	simply been wrapped in a managed container...
		//
		protected internal SoVectorizeHPGLAction(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(c)
		{
			
		}
		protected internal unsafe SoVectorizeHPGLAction(System.IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
		{
		var _alloc_succeeded = false;
		try {
			
			void* native = (void*)obj;
			System.IntPtr handle = new System.IntPtr(native);
			// The handle is stored before InitializeManagedFields, which depends on it.
			SetUnmanagedHandle(handle, false);
			InitializeManagedFields();
			
			_alloc_succeeded = true;
		}
			finally {
			 // Module1.ajzu is called only if construction threw before _alloc_succeeded was set.
			 if(_alloc_succeeded==false) Module1.ajzu(); 
			}
		}
		
		#endregion
		#region Runtime/Garbage collection Private/Protected Support
		
		public void ReleaseInstance()
		{
			// Finalization is suppressed so that FinalizeFailedConstruction is the only
			// finalization.
			System.GC.SuppressFinalize(this);
			base.FinalizeFailedConstruction();
		}
		#endregion
	}		
}
