/*
 * Managed wrapper for a native multi-value bit-mask field that adds nothing beyond its enum-field
 * base class. The pointer constructor stores an existing native handle and runs base field
 * initialization, and ReleaseInstance suppresses the garbage collector's finalizer before
 * finalizing the object directly.
 */
namespace CYNOVIA.Inventor.Fields
{
	public class SoMFBitMask : SoMFEnum
	{
		protected void InitializeManagedFields()
		{
			
			base.InitializeManagedFields();
			
		}
		#region Private/Protected Constructors...
		//
		// This constructor is for instances that already exist and that have
		//	simply been wrapped in a managed container...
		//
		protected internal SoMFBitMask(SoNetBase.ConstructorCommand c) : base(c)
		{
		}
		protected internal unsafe SoMFBitMask(System.IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
		var _alloc_succeeded = false;
		try {
			
			void* native = (void*)obj;
			System.IntPtr handle = new System.IntPtr(native);
			// The handle is set first because the base InitializeManagedFields works from it.
			SetUnmanagedHandle(handle, false);
			InitializeManagedFields();
			
			_alloc_succeeded = true;
		}
			finally {
			 // If either step threw, Module1.albf is called before the exception propagates.
			 if(_alloc_succeeded==false) global::Module1.albf(); 
			}
		}
		
		#endregion
		#region Runtime/Garbage collection Private/Protected Support
		
		public void ReleaseInstance()
		{
			// SuppressFinalize stops a second finalization after FinalizeFailedConstruction.
			System.GC.SuppressFinalize(this);
			base.FinalizeFailedConstruction();
		}
		#endregion
	}
}
