/*
 * Wraps a native legend editor whose pointer lives in m_HandleContainer; each accessor casts that
 * handle to the native type and forwards to a Module1 function. Legend-change notifications reach
 * managed code through InvokeLegendChangedCB, which runs the plain delegate chain and then every
 * user-data callback stored in m_legendChangedCBWithUserData. Both constructors call
 * ExtraConstructor to create that table before any callback can be added, and they call
 * base.Destroy if it throws. Disposal unhooks the native callback and releases the weak handle
 * once, guarded by m_hasDispose.
 */
namespace CYNOVIA.MeshViz.Graph.Editors
{
using System;
using System.Collections;
using System.Runtime.InteropServices;
using CYNOVIA.MeshViz.Graph.Editors;
using CYNOVIA.Inventor.Win;
using CYNOVIA.Inventor;

	public partial class PoXtLegendEditor : CYNOVIA.Inventor.Win.SoWinComponent
	{
		// GENMASTER CODE START
		// m_HandleContainer MUST be updated via
		// SetUnmanagedHandle if the unmanaged pointer
		// changes. This is important so that any
		// lazy delete that is done can be scheduled
		// correctly to happen on the correct thread
		//
		public enum Presentations {
			LABEL_UNFOLD = 2,
			TOGGLE_UNFOLD = 1,
			TOGGLE_FOLD = 0
		};
		/// <summary>
		/// Group masks are unions of their single bits: TITLE is 1+2+4+8+16+32 = 63, VALUE is
		/// 64+128+256+512+1024 = 1984, and ALL_LEGEND_MASK is 2^20-1 = 1048575, covering every bit
		/// up to MISC_TEXT_ATTR.
		/// </summary>
		public enum LegendMasks {
			ALL_LEGEND_MASK = 1048575,
			MISC = 983040,
			MISC_TEXT_ATTR = 524288,
			BOX_RATIO = 262144,
			NUM_COLUMNS = 131072,
			INCREMENT_TYPE = 65536,
			MARGIN = 63488,
			MARGIN_TOP = 32768,
			MARGIN_BOTTOM = 16384,
			MARGIN_RIGHT = 8192,
			MARGIN_LEFT = 4096,
			MARGIN_TYPE = 2048,
			VALUE = 1984,
			VALUE_ADD_STRING = 1024,
			VALUE_ADD_STRING_VISIBILITY = 512,
			VALUE_FONT_NAME = 256,
			VALUE_POSITION = 128,
			VALUE_VISIBILITY = 64,
			TITLE = 63,
			TITLE_STRING = 32,
			TITLE_FONT_SIZE = 16,
			TITLE_FONT_NAME = 8,
			TITLE_PATH = 4,
			TITLE_POSITION = 2,
			TITLE_VISIBILITY = 1,
			NO_LEGEND_MASK = 0
		};

		/// <summary>
		/// These values are cast to and from the native int in GetUpdateFrequency and
		/// SetUpdateFrequency, so they must match the native numbering.
		/// </summary>
		public enum UpdateFrequencies
		{
			CONTINUOUS = 0,
			AFTER_ACCEPT = 1
		}

		public delegate void LegendEditorCB(PoLegend legend);
		public delegate void LegendEditorUserDataCB(PoLegend legend, object userData);
		protected class LegendEditorUserDataCBData
		{
			public LegendEditorUserDataCB cb;
			public Object userData;
		}

		public LegendEditorCB legendEditorCB;

		/// <summary>
		/// Keyed by the callback delegate itself, with the delegate and its user data as the value,
		/// so a callback can be removed by passing only the delegate.
		/// </summary>
		protected Hashtable m_legendChangedCBWithUserData;
		protected System.Runtime.InteropServices.GCHandle	m_weakReference;
		// GENMASTER CODE END

		private void ExtraConstructor()
		{
			// GENMASTER CODE START
			legendEditorCB = null;
			m_legendChangedCBWithUserData = new Hashtable();
			// GENMASTER CODE END
		}

		// GENMASTER CODE START
		protected override void DisposeInternal([MarshalAs(UnmanagedType.U1)] bool disposingManaged)
		{
			// Own cleanup runs once, but the base class is still asked to dispose on every call.
			if(!m_hasDispose)
			PoXtLegendEditorDispose(disposingManaged);
			base.DisposeInternal(disposingManaged);
		}

		// GENMASTER CODE END

		private unsafe void PoXtLegendEditorDispose(bool disposingManaged)
		{
			// Clears the native callback first, then removes the weak handle from the manager and
			// frees it while holding the manager's lock.
			if (m_weakReference.IsAllocated)
			{
				global::Module1.PoXtLegendEditor_addLegendChangedCallback((global::PoXtLegendEditor *)m_HandleContainer.Handle, null);
				System.Threading.Monitor.Enter(PanReferenceManager.Instance);
				PanReferenceManager.Instance.RemoveWeakReference(GCHandle.ToIntPtr(m_weakReference));
				m_weakReference.Free();
				System.Threading.Monitor.Exit(PanReferenceManager.Instance);
			}
		}

		protected override void InitializeManagedFields()
		{
			// GENMASTER CODE START
			base.InitializeManagedFields();
			// GENMASTER CODE END
		}

		public unsafe void SetLegendFilter(uint inclusionMask, uint exclusionMask)
		{
			global::Module1.PoXtLegendEditor_SetLegendFilter((global::PoXtLegendEditor *)m_HandleContainer.Handle,inclusionMask,exclusionMask);
		}
		public unsafe PoXtLegendEditor.UpdateFrequencies GetUpdateFrequency()
		{
			return (PoXtLegendEditor.UpdateFrequencies)global::Module1.PoXtLegendEditor_GetUpdateFrequency((global::PoXtLegendEditor *)m_HandleContainer.Handle);
		}
		public unsafe void SetUpdateFrequency(PoXtLegendEditor.UpdateFrequencies freq)
		{
			global::Module1.PoXtLegendEditor_SetUpdateFrequency((global::PoXtLegendEditor *)m_HandleContainer.Handle,(int)freq);
		}
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool IsAttached()
		{
			bool mc_result;
			// The native call returns an integer; any nonzero value means attached.
			mc_result = global::Module1.PoXtLegendEditor_IsAttached((global::PoXtLegendEditor *)m_HandleContainer.Handle)==0 ?false:true;
			return mc_result;
		}
		public unsafe void Detach()
		{
			global::Module1.PoXtLegendEditor_Detach((global::PoXtLegendEditor *)m_HandleContainer.Handle);
		}
		public unsafe PoXtLegendEditor.Presentations GetPresentation()
		{
			return (PoXtLegendEditor.Presentations)global::Module1.PoXtLegendEditor_GetPresentation((global::PoXtLegendEditor *)m_HandleContainer.Handle);
		}


		protected internal PoXtLegendEditor(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c):base(c)
		{
			// If ExtraConstructor throws, handleSet stays false, and the finally block destroys
			// the partly built object before the exception propagates.
			bool handleSet = false;
			
			try
			{
				ExtraConstructor();
				handleSet = true;
			}
			finally
			{
				if (!handleSet)
				{
					// GENMASTER CODE START
					base.Destroy();
					// GENMASTER CODE END
				}
			}
		}

		protected internal unsafe PoXtLegendEditor(System.IntPtr obj,CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) :
				base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			bool handleSet = false;

			try
			{
				// GENMASTER CODE START
				global::PoXtLegendEditor *val = (global::PoXtLegendEditor *)obj;
				// The handle must be set before InitializeManagedFields, because field wrappers
				// are built from it.
				SetUnmanagedHandle((System.IntPtr)val,false);
				base.InitializeManagedFields();
				ExtraConstructor();
				handleSet = true;
				// GENMASTER CODE END
			}
			finally
			{
				if (!handleSet)
				{
					// GENMASTER CODE START
					base.Destroy();
					// GENMASTER CODE END
				}
			}
		}

		// GENMASTER CODE START
		public void AddLegendChangedCallback(LegendEditorUserDataCB cb, Object userData)
		{
			LegendEditorUserDataCBData data = new LegendEditorUserDataCBData();
			data.cb = cb;
			data.userData = userData;
			// Hashtable.Add throws ArgumentException if the same delegate is already registered.
			m_legendChangedCBWithUserData.Add(cb, data);
		}
		public void AddLegendChangedCallback(LegendEditorCB cb)
		{
			// Delegate.Combine allows duplicates, and Delegate.Remove drops only the last matching
			// entry.
			legendEditorCB = (LegendEditorCB)Delegate.Combine(legendEditorCB, cb);
		}
		public void RemoveLegendChangedCallback(LegendEditorUserDataCB cb)
		{
			m_legendChangedCBWithUserData.Remove(cb);
		}
		public void RemoveLegendChangedCallback(LegendEditorCB cb)
		{
			legendEditorCB = (LegendEditorCB)Delegate.Remove(legendEditorCB, cb);
		}
		internal void InvokeLegendChangedCB(PoLegend legend)
		{

			// Copying to a local means a concurrent removal cannot null the field between the
			// check and the call.
			LegendEditorCB cb = legendEditorCB;
			if (cb != null)
			{
				cb(legend);
			}
			// Invoke the LegendEditorUserDataCB callback
			IEnumerator it = m_legendChangedCBWithUserData.Values.GetEnumerator();
			if(it.MoveNext())
			{
			do
			{
				LegendEditorUserDataCBData data = (LegendEditorUserDataCBData)it.Current;
				data.cb(legend, data.userData);

			}while(it.MoveNext());
			};
		}

		/// <summary>
		/// Suppresses finalization and disposes with disposingManaged false.
		/// </summary>
		public void Destroy()
		{
			GC.SuppressFinalize(this);
			DisposeInternal(false);
		}
	// GENMASTER CODE END

	};
}
