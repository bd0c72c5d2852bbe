/*
 * Managed wrapper for a native on/off engine with three trigger inputs (on, off, toggle) and two
 * outputs (isOn, isOff). Each input and output is a managed object placed at a fixed offset inside
 * the native engine. The pointer constructor stores the native handle and then builds these
 * objects through InitializeManagedFields.
 */
namespace CYNOVIA.Inventor.Engines
{
using CYNOVIA.Inventor.Fields;

	public class SoOnOff : SoEngine
	{
		public SoSFTrigger on;
		public SoSFTrigger off;
		public SoSFTrigger toggle;
		public SoEngineOutput isOn;
		public SoEngineOutput isOff;
		/// <summary>
		/// The inputs sit at byte offsets 84, 116 and 148, which are 32 bytes apart, and the
		/// outputs sit at 180 and 220. All offsets are relative to m_HandleContainer.Handle and
		/// must match the native layout. The base class initializes only after these five objects
		/// exist.
		/// </summary>
		protected unsafe void InitializeManagedFields()
		{
			
			System.IntPtr handle;
			System.IntPtr address;
			
			handle = m_HandleContainer.Handle;
			address = new System.IntPtr((byte*)handle.ToPointer() + 84);
			on = new SoSFTrigger(address, SoNetBase.ConstructorCommand.CreateFromInstance);
			
			handle = m_HandleContainer.Handle;
			address = new System.IntPtr((byte*)handle.ToPointer() + 116);
			off = new SoSFTrigger(address, SoNetBase.ConstructorCommand.CreateFromInstance);
			
			handle = m_HandleContainer.Handle;
			address = new System.IntPtr((byte*)handle.ToPointer() + 148);
			toggle = new SoSFTrigger(address, SoNetBase.ConstructorCommand.CreateFromInstance);
			
			handle = m_HandleContainer.Handle;
			address = new System.IntPtr((byte*)handle.ToPointer() + 180);
			isOn = new SoEngineOutput(address, SoNetBase.ConstructorCommand.CreateFromInstance);
			
			handle = m_HandleContainer.Handle;
			address = new System.IntPtr((byte*)handle.ToPointer() + 220);
			isOff = new SoEngineOutput(address, SoNetBase.ConstructorCommand.CreateFromInstance);
			
			base.InitializeManagedFields();
			
		}
		protected internal SoOnOff(SoNetBase.ConstructorCommand c) : base(c)
		{
			
		}
		#region Private/Protected Constructors...
		//
		// This constructor is for instances that already exist and that have
		//	simply been wrapped in a managed container...
		//
		protected internal unsafe SoOnOff(System.IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
		var _alloc_succeeded = false;
		try {
			
			void* native = (void*)obj;
			System.IntPtr handle = new System.IntPtr(native);
			// The handle must be stored before InitializeManagedFields, since every offset there
			// is added to it.
			SetUnmanagedHandle(handle, false);
			InitializeManagedFields();
			
			_alloc_succeeded = true;
		}
			finally {
			 // Module1.ajzp is called only when storing the handle or field setup threw an
			 // exception.
			 if(_alloc_succeeded==false) global::Module1.ajzp(); 
			}
		}
		
		#endregion
		#region Runtime/Garbage collection Private/Protected Support
		
		public void ReleaseInstance()
		{
			// Finalization is suppressed so that the garbage collector does not finalize again
			// after FinalizeFailedConstruction.
			System.GC.SuppressFinalize(this);
			base.FinalizeFailedConstruction();
		}
		#endregion
	}		
}
