/*
 * Wraps unmanaged mesh cells: PbCell reports its index, node indices and counts of facets, edges
 * and nodes, and PbHexahedronCell adds an assignment between hexahedron cells. Both wrap an
 * existing native cell without owning it. The op_Assign methods change no managed wrapper; they
 * pass the target's handle, then the source's, to a native call, and each class has its own entry
 * point.
 */
namespace CYNOVIA.MeshViz.Data {
	public class PbCell : CYNOVIA.MeshViz.Graph.PbBase {
		protected void InitializeManagedFields() {
			base.InitializeManagedFields();
		}
		public unsafe int GetIndex() {
			System.IntPtr tmp_ptr;
			tmp_ptr = this.m_HandleContainer.Handle;
			return global::Module1.adzb(((global::PbCell*)tmp_ptr));
		}
		/// <summary>
		/// nod is forwarded unchanged; nothing here checks it against GetNumNodes.
		/// </summary>
		public unsafe int GetNodeIndex(int nod) {
			System.IntPtr tmp_ptr;
			tmp_ptr = this.m_HandleContainer.Handle;
			return global::Module1.adzd(((global::PbCell*)tmp_ptr), nod);
		}
		[System.Runtime.CompilerServices.SpecialName]
		public static unsafe  void op_Assign(PbCell dst, PbCell cell) {
			System.IntPtr tmp_ptr;
			System.IntPtr cell_ptr = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(cell);
			tmp_ptr = dst.m_HandleContainer.Handle;
global::Module1.adze(((global::PbCell*)tmp_ptr), ((global::PbCell*)cell_ptr));
		}
		protected internal PbCell(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(c) {}
		protected internal unsafe PbCell(System.IntPtr obj,CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance) {
		bool flag1 = false;
	try {
System.IntPtr * obj_ptr = (System.IntPtr *)obj.ToPointer();
	System.IntPtr ptr = new System.IntPtr(obj_ptr);
this.SetUnmanagedHandle(ptr, false);	this.InitializeManagedFields();	flag1 = true;
	} finally {
		if (!flag1) {
			base.Dispose();
		}
	}
		}
		/// <summary>
		/// Shares cell's handle instead of creating a native copy: both wrappers then point at the
		/// same native object, and false means this one does not own it.
		/// </summary>
		protected PbCell(PbCell cell) : base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance) {
			bool flag1 = false;
			try {
				System.IntPtr unmanagedHandle = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(cell);
				this.SetUnmanagedHandle(unmanagedHandle, false);
				this.InitializeManagedFields();
				flag1 = true;
			} finally {
				if (!flag1) {
					base.Dispose();
				}
			}
		}
		/// <summary>
		/// Creates no native instance, sets no handle and skips InitializeManagedFields.
		/// </summary>
		protected PbCell() : base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance) {}
		/// <summary>
		/// The three count queries forward the native int unchanged and cache nothing, so each call
		/// asks the native cell again.
		/// </summary>
		public unsafe int GetNumFacets() {
			System.IntPtr tmp_ptr;
			tmp_ptr = this.m_HandleContainer.Handle;
			return global::Module1.adyy(((global::PbCell*)tmp_ptr));
		}
		public unsafe int GetNumEdges() {
			System.IntPtr tmp_ptr;
			tmp_ptr = this.m_HandleContainer.Handle;
			return global::Module1.adyz(((global::PbCell*)tmp_ptr));
		}
		public unsafe int GetNumNodes() {
			System.IntPtr tmp_ptr;
			tmp_ptr = this.m_HandleContainer.Handle;
			return global::Module1.adza(((global::PbCell*)tmp_ptr));
		}
		public void Dispose() {
			System.GC.SuppressFinalize(this);
			this.FinalizeFailedConstruction();
		}
	}
	/// <summary>
	/// Adds only its own op_Assign; the index and count queries come from PbCell and act on the
	/// same handle.
	/// </summary>
	public class PbHexahedronCell : CYNOVIA.MeshViz.Data.PbCell {
		protected void InitializeManagedFields() {
			base.InitializeManagedFields();
		}
		protected internal PbHexahedronCell(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(c) {}
		protected internal unsafe PbHexahedronCell(System.IntPtr obj,CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance) {
		bool flag1 = false;
	try {
System.IntPtr * obj_ptr = (System.IntPtr *)obj.ToPointer();
	System.IntPtr ptr = new System.IntPtr(obj_ptr);
this.SetUnmanagedHandle(ptr, false);	this.InitializeManagedFields();	flag1 = true;
	} finally {
		if (!flag1) {
			base.Dispose();
		}
	}
		}
		[System.Runtime.CompilerServices.SpecialName]
		public static unsafe  void op_Assign(PbHexahedronCell dst, PbHexahedronCell cell) {
			System.IntPtr tmp_ptr;
			System.IntPtr cell_ptr = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(cell);
			tmp_ptr = dst.m_HandleContainer.Handle;
global::Module1.adzx(((global::PbHexahedronCell*)tmp_ptr), ((global::PbHexahedronCell*)cell_ptr));
		}
		public void Dispose() {
			System.GC.SuppressFinalize(this);
			this.FinalizeFailedConstruction();
		}
	}
}
