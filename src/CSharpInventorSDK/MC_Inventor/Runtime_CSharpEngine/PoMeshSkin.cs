/*
 * Managed wrapper around a native mesh-skin object that adds no fields of its own. The static
 * catalog lookup turns a native catalog pointer into its managed SoNodekitCatalog wrapper. The
 * pointer constructor stores the native handle first and then runs field initialization, which
 * only defers to the base class.
 */
namespace CYNOVIA.MeshViz.Data
{
using CYNOVIA.Inventor;
using CYNOVIA.Inventor.Nodekits;
	public class PoMeshSkin : PoMesh3D
	{
		protected void InitializeManagedFields()
		{
			
			base.InitializeManagedFields();
			
		}
		/// <summary>
		/// Returns null when Module1.aefg yields a null pointer. Otherwise
		/// PanObjectManager.GetManagedObjectFor maps the pointer to a SoNodekitCatalog wrapper, so
		/// callers must handle a null result.
		/// </summary>
		public static unsafe CYNOVIA.Inventor.Nodekits.SoNodekitCatalog GetClassNodekitCatalog()
		{
			var _mutexobject = SoNetBase.ConstructorMutex;
			
			void* catalog = Module1.aefg();
			if (catalog == null) return null;
			System.IntPtr catalogHandle = new System.IntPtr(catalog);
			return (SoNodekitCatalog) CYNOVIA.Inventor.PanObjectManager.GetManagedObjectFor(catalogHandle, typeof(SoNodekitCatalog));
		}
		
		
		#region Private/Protected Constructors...
		//
		// This constructor is for instances that already exist and that have
		//	simply been wrapped in a managed container...
		//
		protected internal PoMeshSkin(SoNetBase.ConstructorCommand c) : base(c)
		{
			
		}
		protected internal unsafe PoMeshSkin(System.IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
		var _alloc_succeeded = false;
		try {
			
			void* native = (void*)obj;
			System.IntPtr handle = new System.IntPtr(native);
			// The handle has to be stored before InitializeManagedFields runs, because field setup
			// in the class hierarchy reads it from m_HandleContainer.
			SetUnmanagedHandle(handle, false);
			InitializeManagedFields();
			
			_alloc_succeeded = true;
		}
			finally {
			 // If storing the handle or initializing fields throws, _alloc_succeeded is still
			 // false, so Module1.akae is called before the exception leaves the constructor.
			 if(_alloc_succeeded==false) Module1.akae(); 
			}
		}
		
		#endregion
		#region Runtime/Garbage collection Private/Protected Support
		
		public void ReleaseInstance()
		{
			// Finalization is suppressed first, so the garbage collector will not finalize this
			// object again after base.Finalize has already run here.
			System.GC.SuppressFinalize(this);
			base.Finalize();
		}
		#endregion
	}		
}
