/*
 * Managed wrapper for a tile visitor. One constructor adopts a native visitor that already exists.
 * Another allocates and constructs a new one while holding the shared ConstructorMutex. Both end
 * by running the base field setup.
 */
namespace CYNOVIA.VolumeViz.LDM {
	using CYNOVIA.Inventor;
	using CYNOVIA.Inventor.Data;
	using CYNOVIA.Inventor.Fields;
	using CYNOVIA.Inventor.Misc;
	using CYNOVIA.Inventor.Nodes;
	using CYNOVIA.VolumeViz.Misc;
	using System;
	using System.Windows.Forms;
	
	
	public class SoLDMProximityVisitor : SoLDMTileVisitor {
		
		protected void InitializeManagedFields() {
			base.InitializeManagedFields();
		}
		
		protected internal SoLDMProximityVisitor(ConstructorCommand c) : 
				base(c) {
		}
		
		/// <summary>
		/// c is not forwarded; obj becomes the handle with false passed to SetUnmanagedHandle, and
		/// ___finalize runs if a step throws.
		/// </summary>
		protected internal unsafe SoLDMProximityVisitor(System.IntPtr obj, ConstructorCommand c) : 
				base((ConstructorCommand.DontCreateInstance)) {
			bool b_proxy_ExceptionRaised = false;
			try {
				global::SoLDMProximityVisitor* p_proxy_obj = ((global::SoLDMProximityVisitor*)(obj.ToPointer()));
				nint p = new System.IntPtr(((void*)(p_proxy_obj)));
				SetUnmanagedHandle(p, false);
				base.InitializeManagedFields();
				b_proxy_ExceptionRaised = true;
			}
			finally {
				if ((b_proxy_ExceptionRaised == false)) {
					___finalize();
				}
			}
		}
		
		/// <summary>
		/// Memory from Module1.@new is constructed by zmj while ConstructorMutex is held; a null
		/// allocation leaves a null handle instead of throwing.
		/// </summary>
		public unsafe SoLDMProximityVisitor() : 
				base((ConstructorCommand.DontCreateInstance)) {
			bool b_proxy_ExceptionRaised = false;
			try {
				System.Threading.Monitor.Enter(ConstructorMutex);
				global::SoLDMProximityVisitor* p_proxy_newPtr = ((global::SoLDMProximityVisitor*)(Module1.@new(((uint)(348)))));
				global::SoLDMProximityVisitor* p_proxy_objectPtr;
				try {
					if ((p_proxy_newPtr != null)) {
						p_proxy_objectPtr = Module1.zmj(p_proxy_newPtr);
					}
					else {
						p_proxy_objectPtr = null;
					}
				}
				catch {
					// If zmj throws, this path frees the memory and exits the monitor itself,
					// because the Exit after the try would be skipped, and then rethrows.
					Module1.delete(((void*)(p_proxy_newPtr)));
					System.Threading.Monitor.Exit(ConstructorMutex);
					throw;
				}
				System.Threading.Monitor.Exit(ConstructorMutex);
				nint p = new System.IntPtr(((void*)(p_proxy_objectPtr)));
				// Passes true here, unlike the false used by the constructor that adopts an
				// existing pointer.
				SetUnmanagedHandle(p, true);
				base.InitializeManagedFields();
				b_proxy_ExceptionRaised = true;
			}
			finally {
				if ((b_proxy_ExceptionRaised == false)) {
					___finalize();
				}
			}
		}
		
		public void Dispose() {
			GC.SuppressFinalize(this);
			((SoNetBase)(this)).FinalizeFailedConstruction();
		}
	}
}
