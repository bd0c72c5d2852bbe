/*
 * Managed side of a region-of-interest node: its four public fields are wrappers over field
 * storage inside the unmanaged node, reached by fixed byte offsets from the node's handle.
 * FlagsType lists bit values for the flags field, including composite masks built from the single
 * bits.
 */
namespace CYNOVIA.LDM.Nodes {
	public class SoROI : CYNOVIA.Inventor.Nodes.SoNode {
		public CYNOVIA.Inventor.Fields.SoSFBox3i32 box;
		public CYNOVIA.Inventor.Fields.SoSFBitMask flags;
		public CYNOVIA.Inventor.Fields.SoSFBox3i32 subVolume;
		public CYNOVIA.Inventor.Fields.SoSFBool relative;
		protected unsafe void InitializeManagedFields() {
			System.IntPtr tmp_ptr = this.m_HandleContainer.Handle;
			// Each field wrapper is created with CreateFromInstance over handle plus a fixed
			// offset, so these offsets have to match the native node's memory layout; the derived
			// fields are set up before base.InitializeManagedFields runs.
			System.IntPtr box_ptr = new System.IntPtr((void*)((long)tmp_ptr + 208));
			this.box = new CYNOVIA.Inventor.Fields.SoSFBox3i32(box_ptr, CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			System.IntPtr tmp_ptr1 = this.m_HandleContainer.Handle;
			System.IntPtr flags_ptr = new System.IntPtr((void*)((long)tmp_ptr1 + 264));
			this.flags = new CYNOVIA.Inventor.Fields.SoSFBitMask(flags_ptr, CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			System.IntPtr tmp_ptr2 = this.m_HandleContainer.Handle;
			System.IntPtr subVolume_ptr = new System.IntPtr((void*)((long)tmp_ptr2 + 316));
			this.subVolume = new CYNOVIA.Inventor.Fields.SoSFBox3i32(subVolume_ptr, CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			System.IntPtr tmp_ptr3 = this.m_HandleContainer.Handle;
			System.IntPtr relative_ptr = new System.IntPtr((void*)((long)tmp_ptr3 + 372));
			this.relative = new CYNOVIA.Inventor.Fields.SoSFBool(relative_ptr, CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			base.InitializeManagedFields();
		}
		protected internal SoROI(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(c) {}
		protected internal unsafe SoROI(System.IntPtr obj,CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance) {
		bool flag1 = false;
	try {
System.IntPtr * obj_ptr = (System.IntPtr *)obj.ToPointer();
	System.IntPtr ptr = new System.IntPtr(obj_ptr);
// The handle is set first because InitializeManagedFields computes every field address from it.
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
		/// <summary>
		/// Composites are ORs of single bits, e.g. SUB_VOLUME 7 = ENABLE_X0|ENABLE_Y0|ENABLE_Z0,
		/// EXCLUSION_BOX 8199 = INVERT_OUTPUT 8192 + 7, FENCE 5153 = OR_SELECT 4096 + ENABLE_Z2
		/// 1024 + ENABLE_Y1 32 + ENABLE_X0 1, and each *_INVERT adds 8192, as in FENCE_INVERT 13345
		/// = 5153 + 8192.
		/// </summary>
		public enum FlagsType {
			FENCE_INVERT = 13345,
			FENCE = 5153,
			CROSS_INVERT = 13667,
			CROSS = 5475,
			EXCLUSION_BOX = 8199,
			SUB_VOLUME = 7,
			INVERT_OUTPUT = 8192,
			OR_SELECT = 4096,
			INVERT_2 = 2048,
			ENABLE_Z2 = 1024,
			ENABLE_Y2 = 512,
			ENABLE_X2 = 256,
			INVERT_1 = 128,
			ENABLE_Z1 = 64,
			ENABLE_Y1 = 32,
			ENABLE_X1 = 16,
			INVERT_0 = 8,
			ENABLE_Z0 = 4,
			ENABLE_Y0 = 2,
			ENABLE_X0 = 1,
		}
	}
}
