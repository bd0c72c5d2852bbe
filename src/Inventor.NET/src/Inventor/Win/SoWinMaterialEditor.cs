/*
 * Wraps a native material editor window and fans its material-changed notices out to managed
 * callbacks. The public constructors create the native editor through CommonConstructor, which
 * registers a weak GCHandle to this object with PanReferenceManager and hands it to the native
 * callback registration. Plain EditorCB delegates are combined into editorCB. EditorUserDataCB
 * delegates are stored with their user data in a Hashtable keyed by the delegate.
 * InvokeMaterialChangedCallback calls the plain delegates first and then each user-data entry. The
 * other methods forward attach, material and update-frequency calls to native code, and
 * AlwaysOnTop reads or writes native memory directly.
 */
namespace CYNOVIA.Inventor.Win
{
	using System;
	using System.Collections;
	using System.Runtime.InteropServices;
	using Module1 = CYNOVIA.Inventor.SoNetCI.Methods;

	public class SoWinMaterialEditor : SoWinComponent
	{
		/// <summary>
		/// Multicast delegate of plain callbacks; it is null when none is registered.
		/// </summary>
		public EditorCB editorCB;
		/// <summary>
		/// A weak handle tracking resurrection, so it does not keep this editor alive. Its IntPtr
		/// form is what the native callback registration receives.
		/// </summary>
		protected GCHandle m_weakReference;
		/// <summary>
		/// Maps each EditorUserDataCB to its MaterialChangedUserDataCBData. It is keyed by
		/// delegate, so equal delegates share one entry.
		/// </summary>
		protected Hashtable m_materialCBWithUserData;

		/// <summary>
		/// Must run before any callback method, because the Hashtable is created here; both
		/// construction paths call it.
		/// </summary>
		private void ExtraConstructor()
		{
			editorCB = null;
			m_materialCBWithUserData = new Hashtable();
		}

		// creates the native editor and registers its material-changed callback, which calls back this editor through its weak reference
		private new void CommonConstructor(System.Windows.Forms.Control parent, string name, [MarshalAs(UnmanagedType.U1)] bool buildInsideParent)
		{
			base.CommonConstructor(parent, name, buildInsideParent);
			ExtraConstructor();
			// Holds the PanReferenceManager instance lock while the weak handle is allocated and
			// registered, so both steps happen under that one lock.
			lock (PanReferenceManager.Instance)
			{
				m_weakReference = GCHandle.Alloc(this, GCHandleType.WeakTrackResurrection);
				PanReferenceManager.Instance.AddWeakReference(GCHandle.ToIntPtr(m_weakReference));
			}
			Module1.SoWinMaterialEditor_addMaterialChangedCallback(m_HandleContainer.Handle, IntPtr.Zero, GCHandle.ToIntPtr(m_weakReference));
		}

		protected new void InitializeManagedFields()
		{
			base.InitializeManagedFields();
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public bool IsAttachedVRML()
		{
			IntPtr _HandleObj = m_HandleContainer.Handle;
			// Any nonzero native result counts as attached.
			return Module1.SoWinMaterialEditor_isAttachedVRML(_HandleObj) != 0;
		}

		#region callbacks

		public delegate void EditorCB(CYNOVIA.Inventor.Nodes.SoMaterial material);


		public delegate void EditorUserDataCB(CYNOVIA.Inventor.Nodes.SoMaterial material, object userData);


		protected class MaterialChangedUserDataCBData
		{
			public EditorUserDataCB cb;
			public object userData;

			#endregion
		}

		public enum UpdateFrequencies
		{
			CONTINUOUS = 0,
			AFTER_ACCEPT = 1
		}

		#region metodi

		/// <summary>
		/// Runs only ExtraConstructor after the base, so this path allocates no weak handle and
		/// registers no native callback.
		/// </summary>
		protected internal SoWinMaterialEditor(SoNetBase.ConstructorCommand c)
			: base(c)
		{
			try
			{
				ExtraConstructor();
			}
			catch (Exception)
			{
				Dispose();
				throw;
			}
		}


		public SoWinMaterialEditor(System.Windows.Forms.Control parent, string name)
			: base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			try
			{
				CommonConstructor(parent, name, true);
			}
			catch (Exception)
			{
				Dispose();
				throw;
			}
		}


		public SoWinMaterialEditor(System.Windows.Forms.Control parent)
			: base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			try
			{
				CommonConstructor(parent, null, true);
			}
			catch (Exception)
			{
				Dispose();
				throw;
			}
		}


		/// <summary>
		/// Creates the editor with no parent and no name; every public constructor passes true for
		/// buildInsideParent.
		/// </summary>
		public SoWinMaterialEditor()
			: base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			try
			{
				CommonConstructor(null, null, true);
			}
			catch (Exception)
			{
				Dispose();
				throw;
			}
		}

		public void SetMaterial(CYNOVIA.Inventor.VRMLnodes.SoVRMLMaterial mtl)
		{
			IntPtr m = GetUnmanagedHandle(mtl);
			IntPtr _HandleObj = m_HandleContainer.Handle;
			Module1.SoWinMaterialEditor_setMaterialVRML(_HandleObj, m);
		}

		public void SetMaterial(CYNOVIA.Inventor.Nodes.SoMaterial mtl)
		{
			IntPtr m = GetUnmanagedHandle(mtl);
			IntPtr _HandleObj = m_HandleContainer.Handle;
			Module1.SoWinMaterialEditor_setMaterial(_HandleObj, m);
		}

		public bool AlwaysOnTop
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				IntPtr _HandleObj = m_HandleContainer.Handle;
				unsafe
				{
					// Reads the int at byte offset 220 of the native object directly, with no
					// native call; any nonzero value is true.
					return *(int*)((byte*)_HandleObj.ToPointer() + 220) != 0;
				}
			}

			// Writes 1 or 0 to that same int without calling any native method.
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				IntPtr _HandleObj = m_HandleContainer.Handle;
				unsafe
				{
					*(int*)((byte*)_HandleObj.ToPointer() + 220) = value ? 1 : 0;
				}
			}
		}

		public void Attach(CYNOVIA.Inventor.Nodes.SoMaterial material, int index)
		{
			IntPtr _materialObj = GetUnmanagedHandle(material);
			IntPtr _HandleObj = m_HandleContainer.Handle;
			Module1.SoWinMaterialEditor_attach(_HandleObj, _materialObj, index);
		}

		public void Attach(CYNOVIA.Inventor.VRMLnodes.SoVRMLMaterial material)
		{
			IntPtr _materialObj = GetUnmanagedHandle(material);
			IntPtr _HandleObj = m_HandleContainer.Handle;
			Module1.SoWinMaterialEditor_attachVRML(_HandleObj, _materialObj);
		}

		/// <summary>
		/// Same as Attach(material, 0).
		/// </summary>
		public void Attach(CYNOVIA.Inventor.Nodes.SoMaterial material)
		{
			IntPtr _materialObj = GetUnmanagedHandle(material);
			IntPtr _HandleObj = m_HandleContainer.Handle;
			Module1.SoWinMaterialEditor_attach(_HandleObj, _materialObj, 0);
		}

		public void Detach()
		{
			IntPtr _HandleObj = m_HandleContainer.Handle;
			Module1.SoWinMaterialEditor_detach(_HandleObj);
		}

        [return: MarshalAs(UnmanagedType.U1)]
        public bool IsAttached()
		{
			bool result;
			IntPtr _HandleObj = m_HandleContainer.Handle;
			// A native 0 maps to false and any other value to true.
			if (Module1.SoWinMaterialEditor_isAttached(_HandleObj) == 0)
			{
				result = false;
			}
			else
			{
				result = true;
			}

			return result;
		}

		public SoWinMaterialEditor.UpdateFrequencies GetUpdateFrequency()
		{
			IntPtr _HandleObj = m_HandleContainer.Handle;
			return (SoWinMaterialEditor.UpdateFrequencies)Module1.SoWinMaterialEditor_getUpdateFrequency(_HandleObj);
		}

		/// <summary>
		/// Sends the enum's int, for example AFTER_ACCEPT as 1.
		/// </summary>
		public void SetUpdateFrequency(SoWinMaterialEditor.UpdateFrequencies freq)
		{
			IntPtr _HandleObj = m_HandleContainer.Handle;
			Module1.SoWinMaterialEditor_setUpdateFrequency(_HandleObj, (int)freq);
		}



		#endregion


		/// <summary>
		/// Hashtable.Add throws ArgumentException if the same delegate is already registered, and
		/// ArgumentNullException for a null cb. Each user-data callback can therefore be added only
		/// once; remove it first to replace its user data.
		/// </summary>
		public void AddMaterialChangedCallback(EditorUserDataCB cb, object userData)
		{
			MaterialChangedUserDataCBData editorCBData = new MaterialChangedUserDataCBData();
			editorCBData.cb = cb;
			editorCBData.userData = userData;
			m_materialCBWithUserData.Add(cb, editorCBData);
		}


		/// <summary>
		/// Delegate.Combine appends cb after the existing delegates and ignores null; adding the
		/// same delegate twice makes it run twice.
		/// </summary>
		public void AddMaterialChangedCallback(EditorCB cb)
		{
			editorCB = (EditorCB)Delegate.Combine(editorCB, cb);
		}


		/// <summary>
		/// Removing a delegate that was never added does nothing.
		/// </summary>
		public void RemoveMaterialChangedCallback(EditorUserDataCB cb)
		{
			m_materialCBWithUserData.Remove(cb);
		}


		/// <summary>
		/// Delegate.Remove drops the last matching occurrence; removing the only one leaves
		/// editorCB null.
		/// </summary>
		public void RemoveMaterialChangedCallback(EditorCB cb)
		{
			editorCB = (EditorCB)Delegate.Remove(editorCB, cb);
		}


		internal void InvokeMaterialChangedCallback(CYNOVIA.Inventor.Nodes.SoMaterial material)
		{
			// Copying the field first means a removal on another thread between the null check and
			// the call cannot null the delegate being invoked.
			EditorCB cbCache = editorCB;
			if (cbCache != null)
			{
				cbCache(material);
			}

			// User-data callbacks run after the plain ones, in Hashtable order, which need not
			// match the order they were added. A callback that adds or removes one during this
			// loop makes the enumerator throw.
			IEnumerator enumerator = m_materialCBWithUserData.Values.GetEnumerator();
			if (!enumerator.MoveNext())
			{
				return;
			}

			do
			{
				var val = (MaterialChangedUserDataCBData)enumerator.Current;
				val.cb(material, val.userData);
			}
			while (enumerator.MoveNext());
		}
	}
}
