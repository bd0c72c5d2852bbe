/*
 * Wraps a native global::SoGetPrimitiveCountAction as a managed SoAction; each method reads the
 * native handle and passes it to a single Module1 function. Getters return counts and flags held
 * by the native object. Setters change decimation type and percentage, approximation and 3D text
 * handling. Native integer results become bools by testing for nonzero, and bool arguments are
 * packed as 1 or 0.
 */
namespace CYNOVIA.Inventor.Actions {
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
	/// Determines the primitive counts for a scene.
	/// </summary>
	public class SoGetPrimitiveCountAction : SoAction {

		protected void InitializeManagedFields() {
			base.InitializeManagedFields();
		}
		public float GetDecimationPercentage() {
			unsafe {
				IntPtr _THIS_ptr_ = m_HandleContainer.Handle;
				float result = Module1.aioa((global::SoGetPrimitiveCountAction*)_THIS_ptr_.ToPointer());
				return result;
			}
		}
		/// <summary>
		/// Determines how text3 is totalled.
		/// </summary>
		public void SetCount3DTextAsTriangles(bool treatAsTris) {
			unsafe {
				IntPtr _THIS_ptr_ = m_HandleContainer.Handle;
				// The native call takes an int, so true is sent as 1 and false as 0.
				int param_pack_treatAsTris = (treatAsTris==true)?1:0;
				Module1.aiob((global::SoGetPrimitiveCountAction*)_THIS_ptr_.ToPointer(), param_pack_treatAsTris);
			}
		}
		/// <summary>
		/// The integer from Module1.ainz is cast straight to SoDecimationTypeElement.Types. C# does
		/// no range check here, so a number without a named member comes back as an unnamed enum
		/// value.
		/// </summary>
		public SoDecimationTypeElement.Types GetDecimationType() {
			unsafe {
				IntPtr _THIS_ptr_ = m_HandleContainer.Handle;
				return (SoDecimationTypeElement.Types)Module1.ainz((global::SoGetPrimitiveCountAction*)_THIS_ptr_.ToPointer());
			}
		}
		/// <summary>
		/// Returns TRUE if the last traversal contained non-triangular geometry.
		/// </summary>
		public bool ContainsNonTriangleShapes() {
			bool result;
			unsafe {
				IntPtr _THIS_ptr_ = m_HandleContainer.Handle;
				// Any nonzero native result counts as true; only 0 gives false.
				result = (Module1.aioh((global::SoGetPrimitiveCountAction*)_THIS_ptr_.ToPointer())==0)?false:true;
				return result;
			}
		}
		/// <summary>
		/// Passes 1 as the percentage, so this overload behaves like the two-argument one called
		/// with a percentage of 1.
		/// </summary>
		public void SetDecimationValue(SoDecimationTypeElement.Types type) {
			unsafe {
				IntPtr _THIS_ptr_ = m_HandleContainer.Handle;
				Module1.aioi((global::SoGetPrimitiveCountAction*)_THIS_ptr_.ToPointer(), (int)(type), 1);
			}
		}
		public void SetDecimationValue(SoDecimationTypeElement.Types type, float percentage) {
			unsafe {
				IntPtr _THIS_ptr_ = m_HandleContainer.Handle;
				Module1.aioi((global::SoGetPrimitiveCountAction*)_THIS_ptr_.ToPointer(), (int)(type), percentage);
			}
		}
		public bool CanApproximateCount() {
			bool result;
			unsafe {
				IntPtr _THIS_ptr_ = m_HandleContainer.Handle;
				result = (Module1.aioe((global::SoGetPrimitiveCountAction*)_THIS_ptr_.ToPointer())==0)?false:true;
				return result;
			}
		}
		public bool Is3DTextCountedAsTriangles() {
			bool result;
			unsafe {
				IntPtr _THIS_ptr_ = m_HandleContainer.Handle;
				result = (Module1.aioc((global::SoGetPrimitiveCountAction*)_THIS_ptr_.ToPointer())==0)?false:true;
				return result;
			}
		}
		public void SetCanApproximate(bool onOff) {
			unsafe {
				IntPtr _THIS_ptr_ = m_HandleContainer.Handle;
				int param_pack_onOff = (onOff==true)?1:0;
				Module1.aiod((global::SoGetPrimitiveCountAction*)_THIS_ptr_.ToPointer(), param_pack_onOff);
			}
		}
		/// <summary>
		/// Returns Module1's int unchanged, with no conversion or checks. GetLineCount,
		/// GetImageCount, GetPointCount and GetTextCount below follow the same pattern with their
		/// own Module1 functions.
		/// </summary>
		public int GetTriangleCount() {
			unsafe {
				IntPtr _THIS_ptr_ = m_HandleContainer.Handle;
				int result = Module1.ainu((global::SoGetPrimitiveCountAction*)_THIS_ptr_.ToPointer());
				return result;
			}
		}

		protected internal SoGetPrimitiveCountAction(SoNetBase.ConstructorCommand c) : base(c) {}

		/// <summary>
		/// c is ignored and DontCreateInstance goes to the base. If InitializeManagedFields throws,
		/// initialized stays false and Finalize runs from the finally block.
		/// </summary>
		protected internal SoGetPrimitiveCountAction(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance) {
			bool initialized = false;
			try {
				unsafe {
					global::SoGetPrimitiveCountAction* nativePtr = (global::SoGetPrimitiveCountAction*)obj.ToPointer();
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
		public int GetLineCount() {
			unsafe {
				IntPtr _THIS_ptr_ = m_HandleContainer.Handle;
				int result = Module1.ainv((global::SoGetPrimitiveCountAction*)_THIS_ptr_.ToPointer());
				return result;
			}
		}
		public int GetImageCount() {
			unsafe {
				IntPtr _THIS_ptr_ = m_HandleContainer.Handle;
				int result = Module1.ainy((global::SoGetPrimitiveCountAction*)_THIS_ptr_.ToPointer());
				return result;
			}
		}
		public bool ContainsNoPrimitives() {
			bool result;
			unsafe {
				IntPtr _THIS_ptr_ = m_HandleContainer.Handle;
				result = (Module1.aiog((global::SoGetPrimitiveCountAction*)_THIS_ptr_.ToPointer())==0)?false:true;
				return result;
			}
		}
		public int GetPointCount() {
			unsafe {
				IntPtr _THIS_ptr_ = m_HandleContainer.Handle;
				int result = Module1.ainw((global::SoGetPrimitiveCountAction*)_THIS_ptr_.ToPointer());
				return result;
			}
		}
		public int GetTextCount() {
			unsafe {
				IntPtr _THIS_ptr_ = m_HandleContainer.Handle;
				int result = Module1.ainx((global::SoGetPrimitiveCountAction*)_THIS_ptr_.ToPointer());
				return result;
			}
		}
		/// <summary>
		/// Called by the pointer constructor when field setup throws. It stops the runtime
		/// finalizer for this object, then calls base.FinalizeFailedConstruction.
		/// </summary>
		public new void Finalize() {
			System.GC.SuppressFinalize(this);
			base.FinalizeFailedConstruction();
		}
	}
}
