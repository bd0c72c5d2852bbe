/*
 * Managed wrapper for a state element that records an ROI node. Set passes the native pointers of
 * a state, a node and the ROI to the native side, and the pointer constructor binds an instance to
 * an element that already exists.
 */
namespace CYNOVIA.VolumeViz.Elements {
	using CYNOVIA.Inventor;
	using CYNOVIA.Inventor.Elements;
	using CYNOVIA.Inventor.Misc;
	using CYNOVIA.Inventor.Nodes;
	using CYNOVIA.VolumeViz.Nodes;
	using System;
	using System.Windows.Forms;
	
	
	public class SoROIElement : SoReplacedElement {
		
		/// <summary>
		/// No fields of its own; it only forwards to the base.
		/// </summary>
		protected void InitializeManagedFields() {
			base.InitializeManagedFields();
		}
		
		/// <summary>
		/// Each argument is reduced to its unmanaged handle first, so all three must be wrappers
		/// that are backed by native objects.
		/// </summary>
		public unsafe static void Set(SoState state, SoNode node, SoROI ROINode) {
			nint unState = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(state);
			nint unNode = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(node);
			nint unROINode = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(ROINode);
			Module1.zpp(((global::SoState*)unState.ToPointer()), ((global::SoNode*)unNode.ToPointer()), ((global::SoROI*)unROINode.ToPointer()));
		}
		
		protected internal SoROIElement(ConstructorCommand c) : 
				base(c) {
		}
		
		/// <summary>
		/// c is ignored in favour of DontCreateInstance, and obj becomes the handle; finalize()
		/// runs only if a step before the flag is set throws.
		/// </summary>
		protected internal unsafe SoROIElement(System.IntPtr obj, ConstructorCommand c) : 
				base((ConstructorCommand.DontCreateInstance)) {
			bool b_proxy_ExceptionRaised = false;
			try {
				global::SoROIElement* p_proxy_obj = ((global::SoROIElement*)(obj.ToPointer()));
				nint p = new System.IntPtr(((void*)(p_proxy_obj)));
				SetUnmanagedHandle(p, false);
				base.InitializeManagedFields();
				b_proxy_ExceptionRaised = true;
			}
			finally {
				if ((b_proxy_ExceptionRaised == false)) {
					finalize();
				}
			}
		}
		
		public void Dispose() {
			GC.SuppressFinalize(this);
			((SoNetBase)(this)).FinalizeFailedConstruction();
		}
	}
}
