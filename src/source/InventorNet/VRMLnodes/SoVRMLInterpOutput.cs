/*
 * Wraps a native VRML interpolator output so managed code can switch it on or off and read that
 * state back, sending the bool as int 0 or 1 and reading any non-zero int as true.
 */
namespace CYNOVIA.Inventor.VRMLnodes {
	public class SoVRMLInterpOutput : CYNOVIA.Inventor.SoNetBase {
		protected void InitializeManagedFields() {}
		public unsafe void Enable([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool flag) {
			System.IntPtr tmp_ptr;
			int flag_int2 = ((flag == false) ? 0 : 1);
			int flag_int = flag_int2;
			tmp_ptr = this.m_HandleContainer.Handle;
			global::Module1.afrc(((global::SoVRMLInterpOutput*)tmp_ptr), flag_int);
		}
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public unsafe bool IsEnabled() {
			bool __retval;
			System.IntPtr tmp_ptr = this.m_HandleContainer.Handle;
			int __int__retval2 = ((global::Module1.afqy(((global::SoVRMLInterpOutput*)tmp_ptr)) == 0) ? 0 : 1);
			__retval =  __int__retval2 != 0;
			return __retval;
		}
		protected internal SoVRMLInterpOutput(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(c) {
		}
		protected internal unsafe SoVRMLInterpOutput(System.IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance) {
			bool flag1 = false;
			try {
				System.IntPtr* obj_ptr = (System.IntPtr*)obj.ToPointer();
				System.IntPtr ptr = new System.IntPtr(obj_ptr);
				// Only records the existing native pointer, without ownership and without creating
				// any managed fields.
				this.SetUnmanagedHandle(ptr, false);
				flag1 = true;
			} finally {
				if (!flag1) {
					base.Dispose();
				}
			}
		}
		public void Dispose() {
			// After GC.SuppressFinalize, the runtime will not call this object's finalizer once
			// this explicit cleanup has run.
			System.GC.SuppressFinalize(this);
			this.FinalizeFailedConstruction();
		}
	}
}
