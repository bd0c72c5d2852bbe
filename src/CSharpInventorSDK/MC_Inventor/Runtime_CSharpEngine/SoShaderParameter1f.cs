/*
 * Managed wrapper for a native single-float shader parameter that exposes its value as an
 * SoSFFloat located inside the native object. The field can be built by InitializeManagedFields or
 * by the pointer constructor, which repeats the same steps inline.
 */
namespace CYNOVIA.Inventor.Nodes
{
using CYNOVIA.Inventor.Fields;
	public class SoShaderParameter1f : SoUniformShaderParameter
	{
		public SoSFFloat value;
		/// <summary>
		/// value sits at byte offset 392 from the native handle, and this offset must match the
		/// native layout. The base class sets up its own fields after value is created.
		/// </summary>
		protected unsafe void InitializeManagedFields()
		{
			
			System.IntPtr address;
			
			address = m_HandleContainer.Handle;
			address = new System.IntPtr((byte*)address.ToPointer() + 392);
			value = new SoSFFloat(address, SoNetBase.ConstructorCommand.CreateFromInstance);
			
			base.InitializeManagedFields();
			
		}
		protected internal SoShaderParameter1f(SoNetBase.ConstructorCommand c) : base(c)
		{
			
		}
		#region Private/Protected Constructors...
		//
		// This constructor is for instances that already exist and that have
		//	simply been wrapped in a managed container...
		//
		protected internal unsafe SoShaderParameter1f(System.IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
		var _alloc_succeeded = false;
		try {
			
			System.IntPtr address;
			
			void* native = (void*)obj;
			System.IntPtr handle = new System.IntPtr(native);
			SetUnmanagedHandle(handle, false);
			
			// This repeats the work of InitializeManagedFields inline instead of calling it, so
			// any change to the 392 offset or to the field set must be made in both places.
			address = m_HandleContainer.Handle;
			address = new System.IntPtr((byte*)address.ToPointer() + 392);
			value = new SoSFFloat(address, SoNetBase.ConstructorCommand.CreateFromInstance);
			
			base.InitializeManagedFields();
			
			_alloc_succeeded = true;
		}
			finally {
			 // Runs Module1.ajzl only when a step in the try block threw.
			 if(_alloc_succeeded==false) global::Module1.ajzl(); 
			}
		}
		
		#endregion
		#region Runtime/Garbage collection Private/Protected Support
		
		public void ReleaseInstance()
		{
			// SuppressFinalize prevents the collector from finalizing the object again after
			// base.Finalize.
			System.GC.SuppressFinalize(this);
			base.Finalize();
		}
		#endregion
	}		
}
