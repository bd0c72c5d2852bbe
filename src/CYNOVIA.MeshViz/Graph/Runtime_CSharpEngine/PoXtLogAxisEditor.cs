/*
 * Managed wrapper for a native log-axis editor built on the Cartesian axis editor. Public
 * constructors create the editor under a Windows Forms control through CommonConstructor, while
 * the pointer constructor wraps an existing native object. SetLogAxisFilter passes inclusion and
 * exclusion bit masks, built from LogAxisMasks, to native code.
 */
namespace CYNOVIA.MeshViz.Graph.Editors
{
using CYNOVIA.Inventor.Misc;
using CYNOVIA.Inventor.Nodes;

	public class PoXtLogAxisEditor : PoXtCartesianAxisEditor
	{
		/// <summary>
		/// Single-bit flags that are combined with OR; for example, DECADE_REP | DECADE_LIST = 4 |
		/// 2 = 6. ALL_LOG_MASK 255 sets all eight bits from 1 through 128, and NO_LOG_MASK 0 sets
		/// none.
		/// </summary>
		public enum LogAxisMasks
		{
			TEN_POWER_REP = 32,
			DECADE_FONT_SIZE = 16,
			DECADE_FONT_NAME = 8,
			DECADE_REP = 4,
			DECADE_LIST = 2,
			DECADE_LIST_DEF = 1,
			MULT_FACTOR_DIST_AXIS = 128,
			MULT_FACTOR_POSITION = 64,
			ALL_LOG_MASK = 255,
			NO_LOG_MASK = 0
		}
		protected void InitializeManagedFields()
		{
			
			
			base.InitializeManagedFields();
			
		}
		#region Private/Protected Constructors...
		//
		// This constructor is for instances that already exist and that have
		//	simply been wrapped in a managed container...
		//
		protected internal PoXtLogAxisEditor(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(c)
		{
			
		}
		protected internal unsafe PoXtLogAxisEditor(System.IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
		{
		var _alloc_succeeded = false;
		try {
			
			void* native = (void*)obj;
			System.IntPtr handle = new System.IntPtr(native);
			// The handle is set before InitializeManagedFields because field setup in the base
			// classes reads it.
			SetUnmanagedHandle(handle, false);
			InitializeManagedFields();
			
			_alloc_succeeded = true;
		}
			finally {
			 // Module1.akln is called when the wrap failed partway through.
			 if(_alloc_succeeded==false) Module1.akln(); 
			}
		}
		#endregion
		#region Constructors...
		/// <summary>
		/// CommonConstructor receives the parent control, the name and true. The base is called
		/// with DontCreateInstance, so the native editor is created through CommonConstructor and
		/// not by the base class.
		/// </summary>
		public PoXtLogAxisEditor(System.Windows.Forms.Control parent, string name) : base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			var _alloc_succeeded = false;
			try {
			
			CommonConstructor(parent, name, true);
			
			_alloc_succeeded = true;
			} finally { 
				 // The same failure handling as the pointer constructor: a throw from
				 // CommonConstructor leads to a call to Module1.akln.
				 if (_alloc_succeeded == false) Module1.akln(); 
			}
		}
		public PoXtLogAxisEditor(System.Windows.Forms.Control parent) : base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			var _alloc_succeeded = false;
			try {
			
			// The same as the two-argument constructor, but it passes a null name.
			CommonConstructor(parent, null, true);
			
			_alloc_succeeded = true;
			} finally { 
				 if (_alloc_succeeded == false) Module1.akln(); 
			}
		}
		#endregion
		public unsafe void SetLogAxisFilter(uint inclusionMask, uint exclusionMask)
		{
			// Both masks are forwarded unchanged as unsigned bit sets, typically built from
			// LogAxisMasks values. For example, an inclusion mask of 6 with an exclusion mask of 0
			// names DECADE_REP and DECADE_LIST.
			Module1.adxt((global::PoXtLogAxisEditor*)m_HandleContainer.Handle.ToPointer(), inclusionMask, exclusionMask);
		}
		#region Runtime/Garbage collection Private/Protected Support
		
		public void ReleaseInstance()
		{
			// Suppressing finalization first keeps the collector from repeating the cleanup done
			// by FinalizeFailedConstruction.
			System.GC.SuppressFinalize(this);
			base.FinalizeFailedConstruction();
		}
		#endregion
	}
}
