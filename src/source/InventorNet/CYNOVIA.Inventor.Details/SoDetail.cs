/*
 * Wraps an unmanaged detail object in a managed class that can be cloned and whose native deletion
 * is handed to PanObjectManager. Building from a pointer only records the handle, without taking
 * ownership. Clone asks the native side for a copy and wraps it as a managed object of this
 * object's runtime type. Disposal schedules native deletion through the shared static
 * deleteDelegate, which ends in SoDetailDelete.
 */
namespace CYNOVIA.Inventor.Details {
	public partial class SoDetail : CYNOVIA.Inventor.SoNetBase,System.ICloneable {
		protected override void DisposeInternal([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]bool disposingManaged) {
			// Deletion is scheduled only if the object is not already disposed, this wrapper was
			// set to delete its unmanaged side, and the handle is non-zero; base disposal runs in
			// every case.
			if (!this.m_hasDispose && this.m_deleteUnmanagedWhenDisposing && this.m_HandleContainer.Handle != System.IntPtr.Zero) {
				CYNOVIA.Inventor.PanObjectManager.ScheduleDelete(deleteDelegate,this.m_HandleContainer,this.GetType());
			}
			base.DisposeInternal(disposingManaged);
		}
		protected override void InitializeManagedFields() {}
		protected internal SoDetail(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(c) {}
		protected internal unsafe SoDetail(System.IntPtr obj,CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance) {
		bool flag1 = false;
	try {
System.IntPtr * obj_ptr = (System.IntPtr *)obj.ToPointer();
	System.IntPtr ptr = new System.IntPtr(obj_ptr);
// false means this wrapper does not own the pointed-to object; if SetUnmanagedHandle throws, flag1
// stays false and the finally block disposes the half-built base.
this.SetUnmanagedHandle(ptr, false);	flag1 = true;
	} finally {
		if (!flag1) {
			base.Dispose();
		}
	}
		}
		public void Dispose() {
			// Suppressing finalization first means the runtime will not call this object's
			// finalizer after this explicit cleanup.
			System.GC.SuppressFinalize(this);
			this.FinalizeFailedConstruction();
		}
		public unsafe virtual object Clone() {
			System.IntPtr tmp_ptr = this.m_HandleContainer.Handle;
			global::SoDetail * copy_ptr = global::Module1.SoDetail_copy(((global::SoDetail*)tmp_ptr));
			// A null native copy gives null instead of a wrapper; GetType keeps the clone's
			// managed type equal to this object's, subclasses included, and true is passed as the
			// last argument, where GetDetail on picked points passes false.
			if (copy_ptr == null) {return null;}
			return CYNOVIA.Inventor.PanObjectManager.GetManagedObjectFor(new System.IntPtr(copy_ptr), this.GetType(), true);
		}
		protected static unsafe void SoDetailDelete(System.IntPtr handle) { global::Module1.delete(handle.ToPointer()); }
		/// <summary>
		/// Static, so all instances share one delegate; DisposeInternal passes it to ScheduleDelete
		/// along with the handle container, and it later calls SoDetailDelete.
		/// </summary>
		protected static CYNOVIA.Inventor.SoNetBase.DeleteDelegate deleteDelegate = new CYNOVIA.Inventor.SoNetBase.DeleteDelegate(CYNOVIA.Inventor.Details.SoDetail.SoDetailDelete);
	}
}
