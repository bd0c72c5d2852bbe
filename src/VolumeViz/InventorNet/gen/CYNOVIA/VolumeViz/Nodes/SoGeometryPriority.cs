/*
 * Managed view of a native node with one float field, priority, which wraps memory at a fixed
 * offset inside the native object and is built once the unmanaged handle is set.
 */
namespace CYNOVIA.VolumeViz.Nodes {
	using CYNOVIA.Inventor;
	using CYNOVIA.Inventor.Fields;
	using CYNOVIA.Inventor.Nodes;
	using System;
	using System.Windows.Forms;
	
	
	public class SoGeometryPriority : SoVolumeRendering {
		
		/// <summary>
		/// Wraps memory inside the native node; it stays null until one of the setup paths assigns
		/// it.
		/// </summary>
		public SoSFFloat priority;

		/// <summary>
		/// priority sits at byte offset 132 from the native node's address, so the handle must be
		/// set before this runs.
		/// </summary>
		protected unsafe void InitializeManagedFields() {
			System.IntPtr p_m_HandleContainer = m_HandleContainer.Handle;
			nint p_priority = new System.IntPtr(((void*)(((nint)(p_m_HandleContainer.ToPointer()) + (nint)132))));
			priority = new CYNOVIA.Inventor.Fields.SoSFFloat(p_priority, ConstructorCommand.CreateFromInstance);
			base.InitializeManagedFields();
		}
		
		/// <summary>
		/// Assigns no fields, so priority stays null after this constructor alone.
		/// </summary>
		protected internal SoGeometryPriority(ConstructorCommand c) : 
				base(c) {
		}
		
		/// <summary>
		/// Repeats the offset-132 setup inline instead of calling InitializeManagedFields, so a
		/// change to the offset has to be made in both places.
		/// </summary>
		protected internal unsafe SoGeometryPriority(System.IntPtr obj, ConstructorCommand c) : 
				base((ConstructorCommand.DontCreateInstance)) {
			bool b_proxy_ExceptionRaised = false;
			try {
				global::SoGeometryPriority* p_proxy_obj = ((global::SoGeometryPriority*)(obj.ToPointer()));
				nint p_proxy_obj_intptr = new System.IntPtr(((void*)(p_proxy_obj)));
				SetUnmanagedHandle(p_proxy_obj_intptr, false);
				System.IntPtr p_proxy_this_m_HandleContainer = m_HandleContainer.Handle;
				nint p_proxy_this_priority = new System.IntPtr(((void*)(((nint)(p_proxy_this_m_HandleContainer.ToPointer()) + (nint)132))));
				priority = new CYNOVIA.Inventor.Fields.SoSFFloat(p_proxy_this_priority, ConstructorCommand.CreateFromInstance);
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
