/*
 * Managed view of a native data-range node. Each of its three public fields is a wrapper placed at
 * a fixed byte offset inside the native object, and these are built once the unmanaged handle is
 * set.
 */
namespace CYNOVIA.VolumeViz.Nodes {
	using CYNOVIA.Inventor;
	using CYNOVIA.Inventor.Actions;
	using CYNOVIA.Inventor.Elements;
	using CYNOVIA.Inventor.Fields;
	using CYNOVIA.Inventor.Misc;
	using CYNOVIA.Inventor.Nodes;
	using System;
	using System.Windows.Forms;
	
	
	public class SoDataRange : SoVolumeRendering {
		
		/// <summary>
		/// These fields wrap memory inside the native node; they stay null until
		/// InitializeManagedFields runs.
		/// </summary>
		public SoSFDouble min;
		
		public SoSFDouble max;
		
		public SoSFBool mapOnFullColorRange;

		/// <summary>
		/// Adds byte offsets 136, 184 and 232 (48 apart) to the native address; they must agree
		/// with the native object's layout, and the handle has to be set before this runs.
		/// </summary>
		protected unsafe void InitializeManagedFields() {
			System.IntPtr p_m_HandleContainer = m_HandleContainer.Handle;
			nint p_min = new System.IntPtr(((void*)(((nint)(p_m_HandleContainer.ToPointer()) + (nint)136))));
			min = new CYNOVIA.Inventor.Fields.SoSFDouble(p_min, ConstructorCommand.CreateFromInstance);
			System.IntPtr p_m_HandleContainer1 = m_HandleContainer.Handle;
			nint p_max = new System.IntPtr(((void*)(((nint)(p_m_HandleContainer1.ToPointer()) + (nint)184))));
			max = new CYNOVIA.Inventor.Fields.SoSFDouble(p_max, ConstructorCommand.CreateFromInstance);
			System.IntPtr p_m_HandleContainer2 = m_HandleContainer.Handle;
			nint p_mapOnFullColorRange = new System.IntPtr(((void*)(((nint)(p_m_HandleContainer2.ToPointer()) + (nint)232))));
			mapOnFullColorRange = new CYNOVIA.Inventor.Fields.SoSFBool(p_mapOnFullColorRange, ConstructorCommand.CreateFromInstance);
			base.InitializeManagedFields();
		}
		
		/// <summary>
		/// Does not call InitializeManagedFields, so min, max and mapOnFullColorRange stay null
		/// after this constructor alone.
		/// </summary>
		protected internal SoDataRange(ConstructorCommand c) : 
				base(c) {
		}
		
		/// <summary>
		/// SetUnmanagedHandle has to come before InitializeManagedFields, whose field addresses are
		/// computed from the handle; ___finalize runs if either call throws.
		/// </summary>
		protected internal unsafe SoDataRange(System.IntPtr obj, ConstructorCommand c) : 
				base((ConstructorCommand.DontCreateInstance)) {
			bool b_proxy_ExceptionRaised = false;
			try {
				global::SoDataRange* p_proxy_obj = ((global::SoDataRange*)(obj.ToPointer()));
				nint p = new System.IntPtr(((void*)(p_proxy_obj)));
				SetUnmanagedHandle(p, false);
				InitializeManagedFields();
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
