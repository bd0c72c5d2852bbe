/*
 * Wraps a vertex shader parameter node whose one added field, value, is a multi-valued short field
 * placed at a fixed offset inside the native node.
 */
namespace CYNOVIA.Inventor.Nodes {
	public class SoVertexShaderParameter1s : SoVertexShaderParameter {
		public CYNOVIA.Inventor.Fields.SoMFShort value;
		protected unsafe void InitializeManagedFields() {
			System.IntPtr tmp_ptr = this.m_HandleContainer.Handle;
			// Offset 336 is also written in the pointer constructor below, so both places must
			// change together.
			System.IntPtr value_ptr = new System.IntPtr((void*)((long)tmp_ptr + 336));
			this.value = new CYNOVIA.Inventor.Fields.SoMFShort(value_ptr, CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			base.InitializeManagedFields();
		}
		protected internal SoVertexShaderParameter1s(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(c) {
		}
		protected internal unsafe SoVertexShaderParameter1s(System.IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance) {
			bool flag1 = false;
			try {
				System.IntPtr* obj_ptr = (System.IntPtr*)obj.ToPointer();
				System.IntPtr ptr = new System.IntPtr(obj_ptr);
				// The pointer constructor repeats the field setup inline instead of calling
				// InitializeManagedFields, still creating value before the base setup runs.
				this.SetUnmanagedHandle(ptr, false);
				System.IntPtr tmp_ptr = this.m_HandleContainer.Handle;
				System.IntPtr value_ptr = new System.IntPtr((void*)((long)tmp_ptr + 336));
				this.value = new CYNOVIA.Inventor.Fields.SoMFShort(value_ptr, CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
				base.InitializeManagedFields();
				flag1 = true;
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
