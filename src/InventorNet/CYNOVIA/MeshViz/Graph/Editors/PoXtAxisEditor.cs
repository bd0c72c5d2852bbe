/*
 * Wraps a native axis editor and forwards its axis-changed notifications to managed callbacks.
 * When the native handle is set, a weak GCHandle to this editor is recorded with
 * PanReferenceManager, and its pointer goes to native code as callback user data. Disposal
 * replaces that registration with null and frees the handle. InvokeAxisChangedCB fans each
 * notification out to the plain delegate and then to the user-data callbacks. Filters, update
 * frequency and presentation pass straight through to Module1.
 */
namespace CYNOVIA.MeshViz.Graph.Editors {
	using System;
	using System.Collections;
	using System.Runtime.InteropServices;
	using CYNOVIA.Inventor;
	using CYNOVIA.Inventor.Fields;
	using CYNOVIA.Inventor.Misc;
	using CYNOVIA.Inventor.Win;

	public partial class PoXtAxisEditor : SoWinComponent {
		/// <summary>
		/// Grouped members are unions of the single bits below them. For example, TICK_ALL 0x1FE00
		/// is the eight bits from 0x200 to 0x10000, and ALL_GEOM_MASK 0x1FFFF covers every bit.
		/// </summary>
		public enum GeomAxisMasks {
			NO_GEOM_MASK       = 0X00000000,
			ALL_GEOM_MASK      = 0X0001FFFF,

			TICK_ALL           = 0X0001FE00,
			TICK_LAST_GRAD     = 0X00010000,
			TICK_FIRST_GRAD    = 0X00008000,
			TICK_NUM_OR_PERIOD = 0X00004000,
			TICK_SUB_DEF       = 0X00002000,
			TICK_SUB_LENGTH    = 0X00001000,
			TICK_MAIN_LENGTH   = 0X00000800,
			TICK_POSITION      = 0X00000400,
			TICK_VISIBILITY    = 0X00000200,

			ARROW              = 0X000001C0,
			ARROW_LENGTH       = 0X00000100,
			ARROW_HEIGHT       = 0X00000080,
			ARROW_VISIBILITY   = 0X00000040,

			GRID               = 0X00000038,
			GRID_LENGTH_GRAD_OTHER_SIDE = 0X00000020,
			GRID_LENGTH_GRAD_SIDE       = 0X00000010,
			GRID_VISIBILITY    = 0X00000008,

			MARGIN             = 0X00000007,
			MARGIN_END         = 0X00000004,
			MARGIN_START       = 0X00000002,
			MARGIN_TYPE        = 0X00000001
		};
		/// <summary>
		/// TITLE 0x7F00 spans TITLE_VISIBILITY to TITLE_STRING and GRAD 0xFF spans the eight GRAD
		/// bits; ALL_TEXT_MASK also includes REVERSE_FLAG and MISC_TEXT_ATTR.
		/// </summary>
		public enum TextAxisMasks {
			NO_TEXT_MASK = 0X00000000,
			ALL_TEXT_MASK = 0X0001FFFF,

			MISC_TEXT_ATTR = 0X00010000,
			REVERSE_FLAG = 0X00008000,

			TITLE = 0X00007F00,
			TITLE_STRING = 0X00004000,
			TITLE_DIST_AXIS = 0X00002000,
			TITLE_FONT_SIZE = 0X00001000,
			TITLE_FONT_NAME = 0X00000800,
			TITLE_PATH = 0X00000400,
			TITLE_POSITION = 0X00000200,
			TITLE_VISIBILITY = 0X00000100,

			GRAD = 0X000000FF,
			GRAD_ADD_STRING = 0X00000080,
			GRAD_ADD_STRING_VISIBILITY = 0X00000040,
			GRAD_DIST_AXIS = 0X00000020,
			GRAD_FONT_SIZE = 0X00000010,
			GRAD_FONT_NAME = 0X00000008,
			GRAD_PATH = 0X00000004,
			GRAD_POSITION = 0X00000002,
			GRAD_VISIBILITY = 0X00000001
		};
		public enum UpdateFrequencies {
			CONTINUOUS    = 0,
			AFTER_ACCEPT  = 1
		};
		public enum Presentations {
			TOGGLE_FOLD = 0,
			TOGGLE_UNFOLD,
			LABEL_UNFOLD
		};
		public delegate void AxisEditorCB(PoAxis axis);
		public delegate void AxisEditorUserDataCB(PoAxis axis, object userData);

		public AxisEditorCB axisEditorCB;
		/// <summary>
		/// Keyed by the callback delegate itself, each entry pairing that delegate with its user
		/// data.
		/// </summary>
		protected Hashtable m_axisChangedCBWithUserData;
		/// <summary>
		/// Weak handle whose pointer serves as the native callback's user data; being weak, it does
		/// not keep the editor alive.
		/// </summary>
		protected System.Runtime.InteropServices.GCHandle m_weakReference;
		private void ExtraConstructor() {
			this.axisEditorCB = null;
			this.m_axisChangedCBWithUserData = new Hashtable();
		}
		/// <summary>
		/// The handle is allocated and recorded with PanReferenceManager under the manager's
		/// monitor before its pointer reaches native code.
		/// </summary>
		protected override unsafe void OnUnmanagedHandleSet() {
			System.Threading.Monitor.Enter(PanReferenceManager.Instance);
			this.m_weakReference = GCHandle.Alloc(this, GCHandleType.WeakTrackResurrection);
			IntPtr userData = GCHandle.ToIntPtr(this.m_weakReference);
			PanReferenceManager.Instance.AddWeakReference(userData);
			System.Threading.Monitor.Exit(PanReferenceManager.Instance);
			Module1.PoXtAxisEditor_addAxisChangedCallback((global::PoXtAxisEditor*)m_HandleContainer.Handle.ToPointer(), userData.ToPointer());
			base.OnUnmanagedHandleSet();
		}
		private unsafe void PoXtAxisEditorDispose(bool disposingManaged) {
			// Skipped when no handle is allocated, so a second dispose, or one before the handle
			// was set, does nothing here.
			if (this.m_weakReference.IsAllocated) {
				// The native registration is replaced with null before the handle is removed and
				// freed.
				Module1.PoXtAxisEditor_addAxisChangedCallback((global::PoXtAxisEditor*)m_HandleContainer.Handle.ToPointer(), null);
				System.Threading.Monitor.Enter(PanReferenceManager.Instance);
				PanReferenceManager.Instance.RemoveWeakReference(GCHandle.ToIntPtr(this.m_weakReference));
				this.m_weakReference.Free();
				System.Threading.Monitor.Exit(PanReferenceManager.Instance);
			}
		}
		protected override void InitializeManagedFields() {
			base.InitializeManagedFields();
		}

		protected class AxisEditorUserDataCBData{
			public AxisEditorUserDataCB cb;
			public object userData;
		}

		/// <summary>
		/// The editor's own cleanup runs only while m_hasDispose is false; the base cleanup runs in
		/// every case.
		/// </summary>
		protected override void DisposeInternal([MarshalAs(UnmanagedType.U1)] bool disposingManaged) {
			if (!m_hasDispose) {
				unsafe {PoXtAxisEditorDispose((bool)disposingManaged);}
			}
			base.DisposeInternal(disposingManaged);
		}

		/// <summary>
		/// Both masks go to native code unchanged, so callers combine enum members and cast; for
		/// example, (uint)(TICK_ALL | ARROW) gives 0x1FFC0.
		/// </summary>
		public unsafe void SetGeomAxisFilter(uint inclusionMask, uint exclusionMask) {
			Module1.adwr((global::PoXtAxisEditor*)m_HandleContainer.Handle.ToPointer(), inclusionMask, exclusionMask);
		}

		public unsafe void SetTextAxisFilter(uint inclusionMask, uint exclusionMask) {
			Module1.adwp((global::PoXtAxisEditor*)m_HandleContainer.Handle.ToPointer(), inclusionMask, exclusionMask);
		}

		public unsafe UpdateFrequencies GetUpdateFrequency() {
			return (UpdateFrequencies) Module1.adwo((global::PoXtAxisEditor*)m_HandleContainer.Handle.ToPointer());
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool IsAttached() {
			return Module1.adwl((global::PoXtAxisEditor*)m_HandleContainer.Handle.ToPointer()) != 0;
		}

		public unsafe void Detach() {
			Module1.adwk((global::PoXtAxisEditor*)m_HandleContainer.Handle.ToPointer());
		}

		public unsafe Presentations GetPresentation() {
			return (Presentations) Module1.adwm((global::PoXtAxisEditor*)m_HandleContainer.Handle.ToPointer());
		}

		public unsafe void SetUpdateFrequency(UpdateFrequencies freq) {
			Module1.adwn((global::PoXtAxisEditor*)m_HandleContainer.Handle.ToPointer(), (int) freq);
		}

		protected internal PoXtAxisEditor(SoNetBase.ConstructorCommand c) : base(c) {
			bool constructed = false;
			try {
				ExtraConstructor();
				constructed = true;
			}
			finally {
				if (!constructed) {
					base.Destroy();
				}
			}
		}
		protected internal unsafe PoXtAxisEditor(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance) {
			bool constructed = false;
			try {
				SetUnmanagedHandle(new IntPtr((void*) (global::PoXtAxisEditor*) obj), false);
				InitializeManagedFields();
				ExtraConstructor();

				constructed = true;
			}
			finally {
				if (!constructed) {
					base.Destroy();
				}
			}
		}
		
		/// <summary>
		/// Hashtable.Add throws ArgumentException if the same delegate is already a key, so each
		/// user-data callback can be added only once.
		/// </summary>
		public void AddAxisChangedCallback(AxisEditorUserDataCB cb, object userData) {
			AxisEditorUserDataCBData data = new AxisEditorUserDataCBData();
			data.cb = cb;
			data.userData = userData;
			this.m_axisChangedCBWithUserData.Add (cb, data);
		}
		public void AddAxisChangedCallback(AxisEditorCB cb) {
			// Delegate.Combine with a null current value simply yields cb, so the first
			// registration needs no special case.
			this.axisEditorCB = (AxisEditorCB) Delegate.Combine(this.axisEditorCB, cb);
		}
		/// <summary>
		/// Removes the entry keyed by cb; a cb that was never added is ignored.
		/// </summary>
		public void RemoveAxisChangedCallback(AxisEditorUserDataCB cb) {
			this.m_axisChangedCBWithUserData.Remove(cb);
		}
		public void RemoveAxisChangedCallback(AxisEditorCB cb) {
			this.axisEditorCB = (AxisEditorCB) Delegate.Remove(this.axisEditorCB, cb);
		}
		/// <summary>
		/// The plain delegate is copied to a local first, so it cannot become null between the
		/// check and the call. User-data callbacks then run in Hashtable order, which is
		/// unspecified. They must not add or remove entries, because changing the table invalidates
		/// the enumerator.
		/// </summary>
		internal void InvokeAxisChangedCB(PoAxis axis) {
			AxisEditorCB aCB1 = this.axisEditorCB;
			if (aCB1 != null) {
				aCB1(axis);
			}
			IEnumerator ie = this.m_axisChangedCBWithUserData.Values.GetEnumerator();
			while(ie.MoveNext()) {
				AxisEditorUserDataCBData aData = (AxisEditorUserDataCBData) ie.Current;
				
				aData.cb(axis, aData.userData);
			}
		}
		public new void Destroy() {
			GC.SuppressFinalize(this);
			base.FinalizeFailedConstruction();
		}
	}
}
