/*
 * Managed wrapper for a state element that records a data compositor. Set passes the native
 * pointers of a state, a node and a compositor to the native side, and the pointer constructor
 * binds an instance to an element that already exists.
 */
namespace CYNOVIA.VolumeViz.Elements {
	using CYNOVIA.Inventor;
	using CYNOVIA.Inventor.Elements;
	using CYNOVIA.Inventor.Misc;
	using CYNOVIA.Inventor.Nodes;
	using CYNOVIA.VolumeViz.Nodes;
	using System;
	using System.Windows.Forms;
	
	
	public class SoDataCompositorElement : SoReplacedElement {
		
		/// <summary>
		/// No fields of its own; it only forwards to the base.
		/// </summary>
		protected void InitializeManagedFields() {
			base.InitializeManagedFields();
		}
		
		/// <summary>
		/// Each argument is reduced to its unmanaged handle before the call, so all three must be
		/// wrappers that are backed by native objects.
		/// </summary>
		public unsafe static void Set(SoState state, SoNode node, SoDataCompositor p0_Argument) {
			nint unState = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(state);
			nint unNode = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(node);
			nint unp0_Argument = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(p0_Argument);
			Module1.zpg(((global::SoState*)unState.ToPointer()), ((global::SoNode*)unNode.ToPointer()), ((global::SoDataCompositor*)unp0_Argument.ToPointer()));
		}
		
		protected internal SoDataCompositorElement(ConstructorCommand c) : 
				base(c) {
		}
		
		/// <summary>
		/// c is not forwarded: the base is always built with DontCreateInstance and obj becomes
		/// this wrapper's handle. finalize() runs only if a step before the flag is set throws.
		/// </summary>
		protected internal unsafe SoDataCompositorElement(System.IntPtr obj, ConstructorCommand c) : 
				base((ConstructorCommand.DontCreateInstance)) {
			bool b_proxy_ExceptionRaised = false;
			try {
				global::SoDataCompositorElement* p_proxy_obj = ((global::SoDataCompositorElement*)(obj.ToPointer()));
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
