/*
 * Static accessors set and read a point-size float on a native SoState. One Set overload takes
 * only the state, and the other also takes a node; both convert their managed arguments to
 * unmanaged handles and call Module1.afho. Get reads the value back through Module1.afhp, and
 * GetDefault returns a constant without calling native code.
 */
namespace CYNOVIA.Inventor.Elements
{
using CYNOVIA.Inventor.Misc;
using CYNOVIA.Inventor.Nodes;
	public class SoPointSizeElement : SoFloatElement
	{
		protected void InitializeManagedFields()
		{
			
			
			base.InitializeManagedFields();
			
		}
		/// <summary>
		/// The size is forwarded unchanged, and no range check is made in this wrapper.
		/// </summary>
		public static unsafe void Set(CYNOVIA.Inventor.Misc.SoState state, float size)
		{
			var _mutexobject = SoNetBase.ConstructorMutex;
			
			
			System.IntPtr stateHandle = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(state);
			void* nativeState = stateHandle.ToPointer();
			global::Module1.afho((global::SoState*)nativeState, size);
			return;
		}
		/// <summary>
		/// The node is converted to its unmanaged handle just like the state, and both pointers are
		/// then passed together with the size to the three-argument form of Module1.afho.
		/// </summary>
		public static unsafe void Set(CYNOVIA.Inventor.Misc.SoState state, CYNOVIA.Inventor.Nodes.SoNode p0_Argument, float size)
		{
			var _mutexobject = SoNetBase.ConstructorMutex;
			
			System.IntPtr nodeHandle;
			System.IntPtr stateHandle = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(state);
			void* nativeState = stateHandle.ToPointer();
			nodeHandle = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(p0_Argument);
			void* nativeNode = nodeHandle.ToPointer();
			global::Module1.afho((global::SoState*)nativeState, (global::SoNode*)nativeNode, size);
			return;
		}
		public static unsafe float Get(CYNOVIA.Inventor.Misc.SoState state)
		{
			var _mutexobject = SoNetBase.ConstructorMutex;
			
			float result;
			System.IntPtr stateHandle = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(state);
			void* nativeState = stateHandle.ToPointer();
			// Returns the float from Module1.afhp unchanged.
			result = global::Module1.afhp((global::SoState*)nativeState);
			return result;
		}
		public static float GetDefault()
		{
			var _mutexobject = SoNetBase.ConstructorMutex;
			
			
			// Returns 0.0 without consulting native code.
			return 0.0f;
		}
		#region Private/Protected Constructors...
		//
		// This constructor is for instances that already exist and that have
		//	simply been wrapped in a managed container...
		//
		protected internal SoPointSizeElement(SoNetBase.ConstructorCommand c) : base(c)
		{
			
		}
		protected internal unsafe SoPointSizeElement(System.IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
		var _alloc_succeeded = false;
		try {
			
			void* native = (void*)obj;
			System.IntPtr handle = new System.IntPtr(native);
			// The handle is stored first, because field setup in the base class depends on it.
			SetUnmanagedHandle(handle, false);
			InitializeManagedFields();
			
			_alloc_succeeded = true;
		}
			finally {
			 // Module1.ajwk is called only if storing the handle or field initialization threw.
			 if(_alloc_succeeded==false) global::Module1.ajwk(); 
			}
		}
		
		#endregion
		#region Runtime/Garbage collection Private/Protected Support
		
		public void ReleaseInstance()
		{
			// Suppressing finalization first keeps FinalizeFailedConstruction from being followed
			// by a second finalization from the collector.
			System.GC.SuppressFinalize(this);
			base.FinalizeFailedConstruction();
		}
		#endregion
	}		
}
