/*
 * Base wrapper for MeshViz objects that offers touch, assignment and a connection flag, each
 * forwarded to a native call on the stored handle. The flag is a bool on the managed side and an
 * int on the native side, converted on the way out and on the way back.
 */
namespace CYNOVIA.MeshViz.Graph {
	public class PbBase : CYNOVIA.Inventor.SoNetBase {
		protected override void InitializeManagedFields() {}
		public unsafe  void Touch() {
			System.IntPtr tmp_ptr;
			tmp_ptr = this.m_HandleContainer.Handle;
			global::Module1.adkl(((global::PbBase*)tmp_ptr));
		}
		[System.Runtime.CompilerServices.SpecialName]
		public static unsafe  void op_Assign(PbBase dst, PbBase @base) {
			System.IntPtr tmp_ptr;
			System.IntPtr base_ptr = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(@base);
			tmp_ptr = dst.m_HandleContainer.Handle;
// Target handle first, source second; no managed state changes, only the native objects take part.
global::Module1.adkm(((global::PbBase*)tmp_ptr), ((global::PbBase*)base_ptr));
		}
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public unsafe bool IsConnectionEnabled() {
			bool __retval;
			System.IntPtr tmp_ptr = this.m_HandleContainer.Handle;
		// Any non-zero native value reads back as true.
		int __int__retval2 = ((global::Module1.adkk(((global::PbBase*)tmp_ptr)) == 0) ? 0 : 1);
		__retval =  __int__retval2 != 0;
			return __retval;
		}
		public unsafe  void EnableConnection([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]bool flag) {
			System.IntPtr tmp_ptr;
			// false maps to 0 and true to 1 before the native call.
			int flag_int2 = ((flag == false) ? 0 : 1);
			int flag_int = flag_int2;
			tmp_ptr = this.m_HandleContainer.Handle;
			global::Module1.adkj(((global::PbBase*)tmp_ptr), flag_int);
		}
		protected internal PbBase(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(c) {}
		protected internal unsafe PbBase(System.IntPtr obj,CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance) {
		bool flag1 = false;
	try {
System.IntPtr * obj_ptr = (System.IntPtr *)obj.ToPointer();
	System.IntPtr ptr = new System.IntPtr(obj_ptr);
// Ownership flag false: the wrapper records the existing native object without taking charge of
// deleting it.
this.SetUnmanagedHandle(ptr, false);	flag1 = true;
	} finally {
		if (!flag1) {
			base.Dispose();
		}
	}
		}
		public void Dispose() {
			System.GC.SuppressFinalize(this);
			this.FinalizeFailedConstruction();
		}
	}
}
