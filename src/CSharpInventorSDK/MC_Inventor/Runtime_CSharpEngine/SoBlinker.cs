/*
 * Managed wrapper for a native blinker switch node that exposes its speed and on fields as managed
 * field objects over the native instance's memory. The pointer constructor stores the native
 * handle, and then InitializeManagedFields builds the wrappers from that handle.
 */
namespace CYNOVIA.Inventor.Nodes
{
using CYNOVIA.Inventor.Fields;
	public class SoBlinker : SoSwitch
	{
		public SoSFFloat speed;
		public SoSFBool on;
		/// <summary>
		/// Each wrapper is created at a fixed byte offset from the native handle (248 for speed,
		/// 284 for on), so the handle must already be set. The offsets must match the native
		/// object's layout, and these fields are set before the base class sets up its own.
		/// </summary>
		protected unsafe void InitializeManagedFields()
		{
			
			System.IntPtr handle;
			System.IntPtr address;
			
			handle = m_HandleContainer.Handle;
			address = new System.IntPtr((byte*)handle.ToPointer() + 248);
			speed = new SoSFFloat(address, SoNetBase.ConstructorCommand.CreateFromInstance);
			
			handle = m_HandleContainer.Handle;
			address = new System.IntPtr((byte*)handle.ToPointer() + 284);
			on = new SoSFBool(address, SoNetBase.ConstructorCommand.CreateFromInstance);
			
			base.InitializeManagedFields();
			
		}
		protected internal SoBlinker(SoNetBase.ConstructorCommand c) : base(c)
		{
			
		}
		#region Private/Protected Constructors...
		//
		// This constructor is for instances that already exist and that have
		//	simply been wrapped in a managed container...
		//
		protected internal unsafe SoBlinker(System.IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
		var _alloc_succeeded = false;
		try {
			
			void* native = (void*)obj;
			System.IntPtr handle = new System.IntPtr(native);
			SetUnmanagedHandle(handle, false);
			InitializeManagedFields();
			
			_alloc_succeeded = true;
		}
			finally {
			 // This is reached only when setting the handle or building the field wrappers threw
			 // an exception.
			 if(_alloc_succeeded==false) global::Module1.akxj(); 
			}
		}
		
		#endregion
		#region Runtime/Garbage collection Private/Protected Support
		
		public void ReleaseInstance()
		{
			// Finalization is suppressed so that the collector does not finalize the object a
			// second time after base.Finalize has run.
			System.GC.SuppressFinalize(this);
			base.Finalize();
		}
		#endregion
	}		
}
