/*
 * Wraps a native global::SoQuadMesh as a managed SoNonIndexedShape. Its verticesPerColumn and
 * verticesPerRow fields are exposed as wrappers over memory inside the native object.
 * InitializeManagedFields builds them after the pointer constructor binds the native address.
 */
namespace CYNOVIA.Inventor.Nodes {
using System;

using CYNOVIA.Inventor;
using CYNOVIA.Inventor.Fields;
using CYNOVIA.Inventor.Nodekits;
using CYNOVIA.Inventor.Nodes;
using CYNOVIA.Inventor.Sensors;
using CYNOVIA.Inventor.VRMLnodes;
using CYNOVIA.Inventor.Elements;

using DWORD = System.UInt32;

	/// <summary>
	/// Shape defined by a 2D array of quadrilaterals
	/// </summary>
	public class SoQuadMesh : SoNonIndexedShape {

		public SoSFInt32 verticesPerColumn;

		public SoSFInt32 verticesPerRow;

		protected void InitializeManagedFields() {
			unsafe {
				IntPtr a = m_HandleContainer.Handle;
				// verticesPerColumn sits at handle + 492 and verticesPerRow at handle + 528. Both
				// offsets must match the native layout, since each wrapper is built over whatever
				// memory lies there.
				IntPtr addr = new IntPtr((void*)((byte*)a.ToPointer() + 492));
				verticesPerColumn = new SoSFInt32(addr, SoNetBase.ConstructorCommand.CreateFromInstance);
				a = m_HandleContainer.Handle;
				addr = new IntPtr((void*)((byte*)a.ToPointer() + 528));
				verticesPerRow = new SoSFInt32(addr, SoNetBase.ConstructorCommand.CreateFromInstance);
			}
			base.InitializeManagedFields();
		}

		protected internal SoQuadMesh(SoNetBase.ConstructorCommand c) : base(c) {}

		/// <summary>
		/// c is ignored; if setup throws, initialized stays false and Finalize runs from the
		/// finally block.
		/// </summary>
		protected internal SoQuadMesh(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance) {
			bool initialized = false;
			try {
				unsafe {
					global::SoQuadMesh* nativePtr = (global::SoQuadMesh*)obj.ToPointer();
					IntPtr addr = new IntPtr((void*)nativePtr);
					SetUnmanagedHandle(addr, false);
					InitializeManagedFields();
					initialized = true;
				}
			}
			finally {
				if (initialized == false) {
					Finalize();
				}
			}
		}
		public new void Finalize() {
			System.GC.SuppressFinalize(this);
			base.FinalizeFailedConstruction();
		}

	}
}
