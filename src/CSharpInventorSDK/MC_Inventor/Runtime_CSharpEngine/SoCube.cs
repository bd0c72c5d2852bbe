/*
 * Managed wrapper for a native cube shape that exposes width, height and depth as SoSFFloat
 * objects pointing into the native instance. The pointer constructor adopts a native handle,
 * InitializeManagedFields builds the three wrappers from it, and ReleaseInstance ends the object's
 * finalization early.
 */
namespace CYNOVIA.Inventor.Nodes
{
using CYNOVIA.Inventor.Fields;
	public class SoCube : SoShape
	{
		public SoSFFloat width;
		public SoSFFloat height;
		public SoSFFloat depth;
		/// <summary>
		/// The three wrappers sit at byte offsets 228, 264 and 300 from the native handle, 36 bytes
		/// apart, and they must match the native layout. The base class initializes its own fields
		/// only after these are set.
		/// </summary>
		protected unsafe void InitializeManagedFields()
		{
			
			System.IntPtr handle;
			System.IntPtr address;
			
			handle = m_HandleContainer.Handle;
			address = new System.IntPtr((byte*)handle.ToPointer() + 228);
			width = new SoSFFloat(address, SoNetBase.ConstructorCommand.CreateFromInstance);
			
			handle = m_HandleContainer.Handle;
			address = new System.IntPtr((byte*)handle.ToPointer() + 264);
			height = new SoSFFloat(address, SoNetBase.ConstructorCommand.CreateFromInstance);
			
			handle = m_HandleContainer.Handle;
			address = new System.IntPtr((byte*)handle.ToPointer() + 300);
			depth = new SoSFFloat(address, SoNetBase.ConstructorCommand.CreateFromInstance);
			
			base.InitializeManagedFields();
			
		}
		protected internal SoCube(SoNetBase.ConstructorCommand c) : base(c)
		{
			
		}
		#region Private/Protected Constructors...
		//
		// This constructor is for instances that already exist and that have
		//	simply been wrapped in a managed container...
		//
		protected internal unsafe SoCube(System.IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
		var _alloc_succeeded = false;
		try {
			
			void* native = (void*)obj;
			System.IntPtr handle = new System.IntPtr(native);
			// The handle is stored before InitializeManagedFields because every offset in that
			// method is added to m_HandleContainer.Handle.
			SetUnmanagedHandle(handle, false);
			InitializeManagedFields();
			
			_alloc_succeeded = true;
		}
			finally {
			 // The finally block checks _alloc_succeeded so that Module1.ajwm is called only when
			 // construction threw.
			 if(_alloc_succeeded==false) global::Module1.ajwm(); 
			}
		}
		
		#endregion
		#region Runtime/Garbage collection Private/Protected Support
		
		public void ReleaseInstance()
		{
			// With finalization suppressed, the cleanup done by base.FinalizeFailedConstruction is
			// not repeated later by the garbage collector.
			System.GC.SuppressFinalize(this);
			base.FinalizeFailedConstruction();
		}
		#endregion
	}		
}
