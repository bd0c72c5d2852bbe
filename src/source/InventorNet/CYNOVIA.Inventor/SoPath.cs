/*
 * Exposes an unmanaged scene-graph path to managed code: length, child indices and containment
 * queries, edits through head, append, push, pop and truncate, and copying. Every method reads the
 * current handle from m_HandleContainer and forwards to a native entry point, converting node or
 * path arguments to their unmanaged handles first. The Copy overloads all end in the
 * three-argument form, which returns an SoPath obtained from PanObjectManager, or null when the
 * native copy is null.
 */
namespace CYNOVIA.Inventor {
	public partial class SoPath : CYNOVIA.Inventor.Misc.SoBase {
		protected void InitializeManagedFields() {
			base.InitializeManagedFields();
		}
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public unsafe bool ContainsNode(CYNOVIA.Inventor.Nodes.SoNode node) {
			bool __retval;
			System.IntPtr node_ptr = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(node);
			System.IntPtr tmp_ptr = this.m_HandleContainer.Handle;
		// Any non-zero native result maps to true and zero to false; ContainsPath below uses the
		// same mapping.
		int __int__retval2 = ((global::Module1.afze(((global::SoPath*)tmp_ptr), ((global::SoNode*)node_ptr)) == 0) ? 0 : 1);
		__retval =  __int__retval2 != 0;
			return __retval;
		}
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public unsafe bool ContainsPath(SoPath path) {
			bool __retval;
			System.IntPtr path_ptr = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(path);
			System.IntPtr tmp_ptr = this.m_HandleContainer.Handle;
		int __int__retval2 = ((global::Module1.afzf(((global::SoPath*)tmp_ptr), ((global::SoPath*)path_ptr)) == 0) ? 0 : 1);
		__retval =  __int__retval2 != 0;
			return __retval;
		}
		public unsafe  void Truncate(int start) {
			System.IntPtr tmp_ptr;
			tmp_ptr = this.m_HandleContainer.Handle;
			// start goes to the native call unchanged; no range check happens on the managed side.
			global::Module1.afzd(((global::SoPath*)tmp_ptr), start);
		}
		/// <summary>
		/// No range check here: i is passed as is, and the native int result is returned unchanged.
		/// </summary>
		public unsafe int GetIndex(int i) {
			System.IntPtr tmp_ptr;
			tmp_ptr = this.m_HandleContainer.Handle;
			return global::Module1.afyx(((global::SoPath*)tmp_ptr), i);
		}
		public unsafe int GetIndexFromTail(int i) {
			System.IntPtr tmp_ptr;
			tmp_ptr = this.m_HandleContainer.Handle;
			return global::Module1.afyy(((global::SoPath*)tmp_ptr), i);
		}
		public unsafe int GetLength() {
			System.IntPtr tmp_ptr;
			tmp_ptr = this.m_HandleContainer.Handle;
			return global::Module1.afzc(((global::SoPath*)tmp_ptr));
		}
		/// <summary>
		/// The native int result is returned unchanged; no managed-side interpretation or null
		/// check of path is done.
		/// </summary>
		public unsafe int FindFork(SoPath path) {
			System.IntPtr tmp_ptr;
			System.IntPtr path_ptr = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(path);
			tmp_ptr = this.m_HandleContainer.Handle;
			return global::Module1.afzg(((global::SoPath*)tmp_ptr), ((global::SoPath*)path_ptr));
		}
		/// <summary>
		/// This overload and the parameterless Copy both pass numNodes 0, and the parameterless one
		/// also passes start 0, so both depend on how the native copy treats a count of 0.
		/// </summary>
		public SoPath Copy(int startFromNodeIndex) {
			return ((CYNOVIA.Inventor.SoPath)(this.Copy(startFromNodeIndex, 0)));
		}
		public SoPath Copy() {
			return ((CYNOVIA.Inventor.SoPath)(this.Copy(0, 0)));
		}
		public unsafe SoPath Copy(int startFromNodeIndex, int numNodes) {
			System.IntPtr tmp_ptr = this.m_HandleContainer.Handle;
			global::SoPath* copied = global::Module1.SoPath_copy(((global::SoPath*)tmp_ptr), startFromNodeIndex, numNodes);
			// A null native copy maps to null; otherwise PanObjectManager supplies the SoPath
			// object for that address.
			return (copied == null) ? null : ((CYNOVIA.Inventor.SoPath)(CYNOVIA.Inventor.PanObjectManager.GetManagedObjectFor(new System.IntPtr(copied), typeof(CYNOVIA.Inventor.SoPath))));
		}
		/// <summary>
		/// The three Append overloads call the same native name, with the overload picked by
		/// argument type: a whole path, a node, or a child index.
		/// </summary>
		public unsafe  void Append(SoPath fromPath) {
			System.IntPtr tmp_ptr;
			System.IntPtr fromPath_ptr = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(fromPath);
			tmp_ptr = this.m_HandleContainer.Handle;
			global::Module1.afzb(((global::SoPath*)tmp_ptr), ((global::SoPath*)fromPath_ptr));
		}
		public unsafe  void Append(CYNOVIA.Inventor.Nodes.SoNode childNode) {
			System.IntPtr tmp_ptr;
			System.IntPtr childNode_ptr = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(childNode);
			tmp_ptr = this.m_HandleContainer.Handle;
			global::Module1.afzb(((global::SoPath*)tmp_ptr), ((global::SoNode*)childNode_ptr));
		}
		public unsafe  void Append(int childIndex) {
			System.IntPtr tmp_ptr;
			tmp_ptr = this.m_HandleContainer.Handle;
			global::Module1.afzb(((global::SoPath*)tmp_ptr), childIndex);
		}
		/// <summary>
		/// Only the node's unmanaged handle is passed; the managed SoNode object is not stored in
		/// this wrapper.
		/// </summary>
		public unsafe  void SetHead(CYNOVIA.Inventor.Nodes.SoNode node) {
			System.IntPtr tmp_ptr;
			System.IntPtr node_ptr = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(node);
			tmp_ptr = this.m_HandleContainer.Handle;
			global::Module1.afza(((global::SoPath*)tmp_ptr), ((global::SoNode*)node_ptr));
		}
		protected internal SoPath(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(c) {}
		protected internal unsafe SoPath(System.IntPtr obj,CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance) {
		bool flag1 = false;
	try {
System.IntPtr * obj_ptr = (System.IntPtr *)obj.ToPointer();
	System.IntPtr ptr = new System.IntPtr(obj_ptr);
// Ownership flag false: this wrapper uses the native path but does not take charge of deleting it.
this.SetUnmanagedHandle(ptr, false);	this.InitializeManagedFields();	flag1 = true;
	} finally {
		if (!flag1) {
			base.Dispose();
		}
	}
		}
		/// <summary>
		/// Push takes a child index and Pop takes nothing; both change the native path in place.
		/// </summary>
		public unsafe  void Push(int childIndex) {
			System.IntPtr tmp_ptr;
			tmp_ptr = this.m_HandleContainer.Handle;
			global::Module1.afyr(((global::SoPath*)tmp_ptr), childIndex);
		}
		public unsafe  void Pop() {
			System.IntPtr tmp_ptr;
			tmp_ptr = this.m_HandleContainer.Handle;
			global::Module1.afys(((global::SoPath*)tmp_ptr));
		}
		public void Dispose() {
			System.GC.SuppressFinalize(this);
			this.FinalizeFailedConstruction();
		}
	}
}
