/*
 * Wraps a native texture node that loads an image file. Its fields are exposed as managed field
 * objects placed at fixed offsets inside the native object, and load and unload callbacks are kept
 * on the managed side. A callback comes in one of two forms: a plain LoadCallback combined into a
 * multicast field, or a LoadUserDataCallback stored with its user data in a per-event Hashtable
 * keyed by the delegate. The internal Invoke methods run the multicast first and then each stored
 * entry. A static prequalify hook decides whether a file may be loaded and returns true when no
 * hook is set.
 */
namespace CYNOVIA.Inventor.Nodes
{
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using CYNOVIA.Inventor.Fields;

	public partial class SoExtTexture2 : SoTexture
	{
		/// <summary>
		/// Pairs a user-data callback with the object passed back to it on each call; instances are
		/// stored as the Hashtable values.
		/// </summary>
		protected class LoadUserDataCBData
		{
			public LoadUserDataCallback cb;

			public object userData;
		}

		public enum Syncs
		{
			ASYNCHRONOUS = 1,
			SYNCHRONOUS = 0
		}

		public enum Loadings
		{
			MANUAL = 1,
			AUTO = 0
		}

		public SoSFFilePathString filename;

		public SoSFEnum wrapT;

		public SoSFBool loadingStatus;

		public SoSFEnum syncMode;

		public SoSFEnum loadingMode;

		public SoSFInt32 loadingThreadPriority;

		public LoadCallback onLoadStartCB;

		public LoadCallback onLoadFinishCB;

		public LoadCallback onUnloadCB;

		/// <summary>
		/// Keyed by the callback delegate itself, so a given delegate can be stored at most once
		/// per event.
		/// </summary>
		protected Hashtable m_loadStartCBWithUserData;

		protected Hashtable m_loadFinishCBWithUserData;

		protected Hashtable m_unloadCBWithUserData;

		/// <summary>
		/// These three fields are static, so a single prequalify hook is shared by every
		/// SoExtTexture2. When both hooks are set, pfCB takes precedence over pfUserDataCB.
		/// </summary>
		protected static PrequalifyFileCallback pfCB = null;

		protected static PrequalifyFileUserDataCallback pfUserDataCB = null;

		protected static object pfUserData = null;

		[return: MarshalAs(UnmanagedType.U1)]
		public delegate bool PrequalifyFileCallback(string filename, SoExtTexture2 node);

		[return: MarshalAs(UnmanagedType.U1)]
		public delegate bool PrequalifyFileUserDataCallback(string filename, SoExtTexture2 node, object userData);

		public delegate void LoadCallback(SoExtTexture2 node);

		public delegate void LoadUserDataCallback(SoExtTexture2 node, object userData);

		protected unsafe void InitializeManagedFields()
		{
			IntPtr intPtr;
			IntPtr intPtr2;
			IntPtr intPtr3;
			IntPtr intPtr4;
			IntPtr intPtr5;
			IntPtr intPtr6;
			// Each field wrapper points at a fixed byte offset inside the native object (728, 848,
			// 900, 936, 988, 1040). The offsets must match the native layout, or a wrapper reads
			// the wrong memory.
			sbyte* value = (sbyte*)m_HandleContainer.Handle.ToPointer();
			sbyte* ptr3 = value + 728;
			intPtr6 = new IntPtr(ptr3);
			filename = new SoSFFilePathString(intPtr6, SoNetBase.ConstructorCommand.CreateFromInstance);
			value = (sbyte*)m_HandleContainer.Handle.ToPointer();
			sbyte* ptr2 = value + 848;
			intPtr5 = new IntPtr(ptr2);
			wrapT = new SoSFEnum(intPtr5, SoNetBase.ConstructorCommand.CreateFromInstance);
			value = (sbyte*)m_HandleContainer.Handle.ToPointer();
			sbyte* ptr = value + 900;
			intPtr4 = new IntPtr(ptr);
			loadingStatus = new SoSFBool(intPtr4, SoNetBase.ConstructorCommand.CreateFromInstance);
			value = (sbyte*)m_HandleContainer.Handle.ToPointer();
			sbyte* ptr4 = value + 936;
			intPtr3 = new IntPtr(ptr4);
			syncMode = new SoSFEnum(intPtr3, SoNetBase.ConstructorCommand.CreateFromInstance);
			value = (sbyte*)m_HandleContainer.Handle.ToPointer();
			sbyte* ptr5 = value + 988;
			intPtr2 = new IntPtr(ptr5);
			loadingMode = new SoSFEnum(intPtr2, SoNetBase.ConstructorCommand.CreateFromInstance);
			value = (sbyte*)m_HandleContainer.Handle.ToPointer();
			sbyte* ptr6 = value + 1040;
			intPtr = new IntPtr(ptr6);
			loadingThreadPriority = new SoSFInt32(intPtr, SoNetBase.ConstructorCommand.CreateFromInstance);
			// The base class fields are initialized after this class's own fields.
			base.InitializeManagedFields();
		}

		public unsafe void LoadTexture()
		{
			global::SoExtTexture2* value = (global::SoExtTexture2*)m_HandleContainer.Handle.ToPointer();
			Module1.ahpf(value);
		}

		public static void SetMemorySpace(double megaBytes)
		{
			_ = ConstructorMutex;
			Module1.ahpb(megaBytes);
		}

		public static void UseTexturePalette([MarshalAs(UnmanagedType.U1)] bool value)
		{
			_ = ConstructorMutex;
			int num;
			if (!value)
			{
				num = 0;
			}
			else
			{
				num = 1;
			}
			// The bool reaches Module1.ahpe as 0 or 1.
			Module1.ahpe(num);
		}

		public static double GetGlobalMemoryUsed()
		{
			_ = ConstructorMutex;
			return Module1.ahpd();
		}

		public static double GetMemorySpace()
		{
			_ = ConstructorMutex;
			return Module1.ahpc();
		}

		public unsafe void AllowPrequalifyFile([MarshalAs(UnmanagedType.U1)] bool p0_Argument)
		{
			int num;
			if (!p0_Argument)
			{
				num = 0;
			}
			else
			{
				num = 1;
			}
			// The bool reaches Module1.ahoz as 0 or 1.
			int p0_Argument2 = num;
			global::SoExtTexture2* value = (global::SoExtTexture2*)m_HandleContainer.Handle.ToPointer();
			Module1.ahoz(value, p0_Argument2);
		}

		/// <summary>
		/// Creates the three user-data tables. The user-data Add methods and
		/// InvokeLoadStartCallbacks and InvokeLoadFinishCallbacks dereference these tables without
		/// a null check.
		/// </summary>
		private void ExtraConstructor()
		{
			m_loadStartCBWithUserData = new Hashtable();
			m_loadFinishCBWithUserData = new Hashtable();
			m_unloadCBWithUserData = new Hashtable();
		}

		/// <summary>
		/// If ExtraConstructor throws, akfo runs in the finally block.
		/// </summary>
		protected internal SoExtTexture2(SoNetBase.ConstructorCommand c)
			: base(c)
		{
			bool flag = false;
			try
			{
				ExtraConstructor();
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					akfo();
				}
			}
		}

		/// <summary>
		/// The order matters. SetUnmanagedHandle triggers OnUnmanagedHandleSet, which nulls the
		/// callback tables, so ExtraConstructor must run after it to recreate them.
		/// </summary>
		protected internal unsafe SoExtTexture2(IntPtr obj, SoNetBase.ConstructorCommand c)
			: base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			bool flag = false;
			try
			{
				IntPtr intPtr;
				global::SoExtTexture2* ptr = (global::SoExtTexture2*)(void*)obj;
				intPtr = new IntPtr(ptr);
				SetUnmanagedHandle(intPtr, false);
				InitializeManagedFields();
				ExtraConstructor();
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					akfo();
				}
			}
		}

		public void AddOnLoadStartCB(LoadUserDataCallback cb, object userData)
		{
			LoadUserDataCBData loadUserDataCBData = new LoadUserDataCBData();
			loadUserDataCBData.cb = cb;
			loadUserDataCBData.userData = userData;
			// Hashtable.Add throws ArgumentException if cb is already registered for this event,
			// and ArgumentNullException if cb is null.
			m_loadStartCBWithUserData.Add(cb, loadUserDataCBData);
		}

		public void AddOnLoadStartCB(LoadCallback cb)
		{
			// Delegate.Combine appends cb to the multicast: a delegate added twice runs twice, and
			// a null cb leaves the list unchanged.
			onLoadStartCB = (LoadCallback)Delegate.Combine(onLoadStartCB, cb);
		}

		public void AddOnLoadFinishCB(LoadUserDataCallback cb, object userData)
		{
			LoadUserDataCBData loadUserDataCBData = new LoadUserDataCBData();
			loadUserDataCBData.cb = cb;
			loadUserDataCBData.userData = userData;
			m_loadFinishCBWithUserData.Add(cb, loadUserDataCBData);
		}

		public void AddOnLoadFinishCB(LoadCallback cb)
		{
			onLoadFinishCB = (LoadCallback)Delegate.Combine(onLoadFinishCB, cb);
		}

		public void AddOnUnloadCB(LoadUserDataCallback cb, object userData)
		{
			LoadUserDataCBData loadUserDataCBData = new LoadUserDataCBData();
			loadUserDataCBData.cb = cb;
			loadUserDataCBData.userData = userData;
			m_unloadCBWithUserData.Add(cb, loadUserDataCBData);
		}

		public void AddOnUnloadCB(LoadCallback cb)
		{
			onUnloadCB = (LoadCallback)Delegate.Combine(onUnloadCB, cb);
		}

		/// <summary>
		/// Example: with pfCB null and pfUserDataCB set, the result is pfUserDataCB(filename, node,
		/// pfUserData); with neither set, every file qualifies.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		internal static bool InvokePrequalifyFileCallback(string filename, SoExtTexture2 node)
		{
			if (pfCB != null)
			{
				return pfCB(filename, node);
			}
			if (pfUserDataCB != null)
			{
				return pfUserDataCB(filename, node, pfUserData);
			}
			return true;
		}

		/// <summary>
		/// Plain callbacks run before the user-data ones. Hashtable enumeration order is
		/// unspecified, so the user-data callbacks have no guaranteed order among themselves.
		/// </summary>
		internal void InvokeLoadStartCallbacks()
		{
			onLoadStartCB?.Invoke(this);
			IEnumerator enumerator = m_loadStartCBWithUserData.Values.GetEnumerator();
			if (enumerator.MoveNext())
			{
				do
				{
					LoadUserDataCBData loadUserDataCBData = (LoadUserDataCBData)enumerator.Current;
					loadUserDataCBData.cb(this, loadUserDataCBData.userData);
				}
				while (enumerator.MoveNext());
			}
		}

		internal void InvokeLoadFinishCallbacks()
		{
			onLoadFinishCB?.Invoke(this);
			IEnumerator enumerator = m_loadFinishCBWithUserData.Values.GetEnumerator();
			if (enumerator.MoveNext())
			{
				do
				{
					LoadUserDataCBData loadUserDataCBData = (LoadUserDataCBData)enumerator.Current;
					loadUserDataCBData.cb(this, loadUserDataCBData.userData);
				}
				while (enumerator.MoveNext());
			}
		}

		internal void InvokeUnloadCallbacks()
		{
			onUnloadCB?.Invoke(this);
			Hashtable unloadCBWithUserData = m_unloadCBWithUserData;
			// This null check skips the user-data callbacks once OnUnmanagedHandleSet has set the
			// table to null; the multicast is null-checked by ?.Invoke.
			if (unloadCBWithUserData != null)
			{
				IEnumerator enumerator = unloadCBWithUserData.Values.GetEnumerator();
				if (enumerator.MoveNext())
				{
					do
					{
						LoadUserDataCBData loadUserDataCBData = (LoadUserDataCBData)enumerator.Current;
						loadUserDataCBData.cb(this, loadUserDataCBData.userData);
					}
					while (enumerator.MoveNext());
				}
			}
		}

		/// <summary>
		/// Drops every registered callback and table whenever a native handle is attached, then
		/// lets the base class react, and marks the object CandidateForStrongReference.
		/// </summary>
		protected override void OnUnmanagedHandleSet()
		{
			onLoadStartCB = null;
			onLoadFinishCB = null;
			onUnloadCB = null;
			m_loadStartCBWithUserData = null;
			m_loadFinishCBWithUserData = null;
			m_unloadCBWithUserData = null;
			base.OnUnmanagedHandleSet();
			CandidateForStrongReference = true;
		}

		/// <summary>
		/// Calls Finalize directly, not FinalizeFailedConstruction, after suppressing the runtime
		/// finalizer.
		/// </summary>
		public void ReleaseInstance()
		{
			GC.SuppressFinalize(this);
			Finalize();
		}
	}
}
