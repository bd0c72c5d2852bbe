/*
 * Wraps an unmanaged single-value field holding an integer 3D box, and offers set, get and
 * equality through native calls on the stored handle. SoROI creates these over field memory inside
 * its native node, and the wrapper does not own that memory. The equality operators settle
 * reference and null cases in managed code and call the native comparison only when both operands
 * are present.
 */
namespace CYNOVIA.Inventor.Fields {
	public class SoSFBox3i32 : CYNOVIA.Inventor.Fields.SoSField {
		protected void InitializeManagedFields() {
			base.InitializeManagedFields();
		}
		/// <summary>
		/// Arguments go straight through in min-then-max order; nothing here checks that each min
		/// is at most its max.
		/// </summary>
		public unsafe  void SetValue(int xmin,int ymin,int zmin,int xmax,int ymax,int zmax) {
			System.IntPtr tmp_ptr;
			tmp_ptr = this.m_HandleContainer.Handle;
			global::Module1.ajvg(((global::SoSFBox3i32*)tmp_ptr), xmin, ymin, zmin, xmax, ymax, zmax);
		}
		/// <summary>
		/// Same instance, including both operands null, returns false at once without a native
		/// call.
		/// </summary>
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public static unsafe bool operator !=(SoSFBox3i32 dst, SoSFBox3i32 otherField) {
			bool __retval;
			System.IntPtr tmp_ptr;
			System.IntPtr otherField_ptr = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(otherField);
			if (object.ReferenceEquals(dst,otherField)) {
				return false;
			}
			if ((!(object.ReferenceEquals(dst,null))) && (!(object.ReferenceEquals(otherField,null)))) {
				tmp_ptr = dst.m_HandleContainer.Handle;
// Only an exact native result of 1 counts as unequal; any other value returns false.
__retval = (global::Module1.ajvf(((global::SoSFBox3i32*)tmp_ptr), ((global::SoSFBox3i32*)otherField_ptr)) == 1);
				return __retval;
			}
			// Exactly one operand is null here, so the fields count as unequal.
			return true;
		}
		/// <summary>
		/// Mirror of the != operator: same instance or both null is equal, one null is not equal,
		/// otherwise the native result must be exactly 1.
		/// </summary>
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public static unsafe bool operator ==(SoSFBox3i32 dst, SoSFBox3i32 otherField) {
			bool __retval;
			System.IntPtr tmp_ptr;
			System.IntPtr otherField_ptr = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(otherField);
			if (object.ReferenceEquals(dst,otherField)) {
				return true;
			}
			if ((!(object.ReferenceEquals(dst,null))) && (!(object.ReferenceEquals(otherField,null)))) {
				tmp_ptr = dst.m_HandleContainer.Handle;
__retval = (global::Module1.ajvh(((global::SoSFBox3i32*)tmp_ptr), ((global::SoSFBox3i32*)otherField_ptr)) == 1);
				return __retval;
			}
			return false;
		}
		public unsafe SbBox3i32 GetValue() {
			global::SbBox3i32 * __retvalp_ptr;
			System.IntPtr tmp_ptr;
			tmp_ptr = this.m_HandleContainer.Handle;
			// The native call returns a pointer to a box, and marshall builds the managed
			// SbBox3i32 from the data at that address.
			__retvalp_ptr = global::Module1.ajvd(((global::SoSFBox3i32*)tmp_ptr));
			System.IntPtr __retvalBl__intptr = new System.IntPtr(__retvalp_ptr);
			return ((CYNOVIA.Inventor.SbBox3i32)(CYNOVIA.Inventor.SbBox3i32.marshall(__retvalBl__intptr)));
		}
		protected internal SoSFBox3i32(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(c) {}
		protected internal unsafe SoSFBox3i32(System.IntPtr obj,CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance) {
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
		public void Dispose() {
			System.GC.SuppressFinalize(this);
			this.FinalizeFailedConstruction();
		}
	}
}
