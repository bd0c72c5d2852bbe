/*
 * Wraps a native global::SoVRMLColor as a managed SoVRMLNode. Its single public field, color, is
 * an SoMFColor wrapper over memory inside the native object, built when the pointer constructor
 * calls InitializeManagedFields.
 */
namespace CYNOVIA.Inventor.VRMLnodes {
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
	/// VRML97 Color node
	/// </summary>
	public class SoVRMLColor : SoVRMLNode {
		public SoMFColor color;

		protected void InitializeManagedFields() {
			unsafe {
				IntPtr a = m_HandleContainer.Handle;
				// color lives at handle + 244, an offset that must match the native layout. It is
				// wrapped before base.InitializeManagedFields runs and stays null until then.
				IntPtr addr = new IntPtr((void*)((byte*)a.ToPointer() + 244));
				color = new SoMFColor(addr, SoNetBase.ConstructorCommand.CreateFromInstance);
			}
			base.InitializeManagedFields();
		}

		protected internal SoVRMLColor(SoNetBase.ConstructorCommand c) : base(c) {}

		protected internal SoVRMLColor(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance) {
			bool initialized = false;
			try {
				unsafe {
					global::SoVRMLColor* nativePtr = (global::SoVRMLColor*)obj.ToPointer();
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
