/*
 * Managed wrapper for a bit-mask field that adds no members beyond SoSFEnum; it is built over an
 * existing unmanaged field without owning it, then runs the inherited field setup.
 */
namespace CYNOVIA.Inventor.Fields {
	public class SoSFBitMask : CYNOVIA.Inventor.Fields.SoSFEnum {
		protected void InitializeManagedFields() {
			base.InitializeManagedFields();
		}
		protected internal SoSFBitMask(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(c) {}
		protected internal unsafe SoSFBitMask(System.IntPtr obj,CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance) {
		bool flag1 = false;
	try {
System.IntPtr * obj_ptr = (System.IntPtr *)obj.ToPointer();
	System.IntPtr ptr = new System.IntPtr(obj_ptr);
// The handle is set before InitializeManagedFields so the inherited setup sees a valid pointer; a
// throw leaves flag1 false and the base is disposed.
this.SetUnmanagedHandle(ptr, false);	this.InitializeManagedFields();	flag1 = true;
	} finally {
		if (!flag1) {
			base.Dispose();
		}
	}
		}
		public void Dispose() {
			System.GC.SuppressFinalize(this);
			this.Finalize();
		}
	}
}
