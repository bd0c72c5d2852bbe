/*
 * Wraps a native dragger object for managed code. The isActive and enableCallbacks fields are
 * bound to memory inside the native object, and the other members pass the native pointer to
 * Module1 calls for tracker modes, minimum scale and minimum gesture. Callbacks for the start,
 * motion, value-changed and finish events are kept in two forms per event: a multicast delegate
 * for plain callbacks, and a Hashtable of delegate-plus-userData records. Each Invoke method calls
 * the delegate first and then every table entry. OnUnmanagedHandleSet registers four native
 * function pointers that share this wrapper's GCHandle as user data, and ExtraConstructor must run
 * before any user-data callback is added.
 */
namespace CYNOVIA.Inventor.Draggers
{
	public class SoDragger : CYNOVIA.Inventor.Nodekits.SoInteractionKit
	{
/// <summary>
/// Pairs a value-changed callback with the object passed back to it. Instances are the values of
/// _valueChangedCBWithUserData, keyed by the same delegate.
/// </summary>
protected class ValueChangedUserDataCBData
{
public SoDragger.ValueChangedUserDataCB cb;
public object userData;
}

/// <summary>
/// Value record of _startCBWithUserData, holding the callback and the userData it is called with.
/// </summary>
protected class StartUserDataCBData
{
public SoDragger.StartUserDataCB cb;
public object userData;
}

/// <summary>
/// Value record of _motionCBWithUserData, holding the callback and the userData it is called with.
/// </summary>
protected class MotionUserDataCBData
{
public SoDragger.MotionUserDataCB cb;
public object userData;
}

/// <summary>
/// Value record of _finishCBWithUserData, holding the callback and the userData it is called with.
/// </summary>
protected class FinishUserDataCBData
{
public SoDragger.FinishUserDataCB cb;
public object userData;
}

		public delegate void ValueChangedCB(SoDragger dragger);
		/// <summary>
		/// Takes userData before the dragger, as MotionUserDataCB does. The start and finish
		/// user-data delegates take the dragger first, so the argument order must match the event.
		/// </summary>
		public delegate void ValueChangedUserDataCB(object userData, SoDragger dragger);
		public delegate void StartCB(SoDragger dragger);
		/// <summary>
		/// Takes the dragger first, as FinishUserDataCB does. This order is the reverse of the
		/// value-changed and motion forms.
		/// </summary>
		public delegate void StartUserDataCB(SoDragger dragger, object userData);
		public delegate void MotionCB(SoDragger dragger);
		public delegate void MotionUserDataCB(object userData, SoDragger dragger);
		public delegate void FinishCB(SoDragger dragger);
		public delegate void FinishUserDataCB(SoDragger dragger, object userData);

		/// <summary>
		/// Built in InitializeManagedFields around an address at a fixed byte offset inside the
		/// native dragger.
		/// </summary>
		public CYNOVIA.Inventor.Fields.SoSFBool isActive;
		public CYNOVIA.Inventor.Fields.SoSFBool enableCallbacks;
		/// <summary>
		/// Receives plain callbacks through Delegate.Combine in the Add methods. The field is
		/// public, so callers can also replace or clear it directly.
		/// </summary>
		public SoDragger.ValueChangedCB valueChangedCB;
		public SoDragger.StartCB startCB;
		public SoDragger.MotionCB motionCB;
		public SoDragger.FinishCB finishCB;
		/// <summary>
		/// Maps each registered user-data delegate to its record. The table is null until
		/// ExtraConstructor creates it, so AddValueChangedCallback and the Invoke methods need that
		/// call to have run.
		/// </summary>
		protected System.Collections.Hashtable _valueChangedCBWithUserData = null;
		protected System.Collections.Hashtable _startCBWithUserData = null;
		protected System.Collections.Hashtable _motionCBWithUserData = null;
		protected System.Collections.Hashtable _finishCBWithUserData = null;

		/// <summary>
		/// Runs as the last step of both constructors. It sets the four plain delegates to null and
		/// gives each event a new empty table, so anything stored in these fields earlier on this
		/// instance is discarded.
		/// </summary>
		private void ExtraConstructor()
		{
			valueChangedCB = null;
			startCB = null;
			motionCB = null;
			finishCB = null;
			_valueChangedCBWithUserData = new System.Collections.Hashtable();
			_startCBWithUserData = new System.Collections.Hashtable();
			_motionCBWithUserData = new System.Collections.Hashtable();
			_finishCBWithUserData = new System.Collections.Hashtable();
		}

		/// <summary>
		/// Wraps an existing native dragger at obj. The base is told not to create a native
		/// instance. Then the handle is attached, the field wrappers are built and the callback
		/// tables are created, in that order. If any step throws, OOisInitialized stays false, and
		/// the finally block runs FinalizeFailedConstruction before the exception propagates.
		/// </summary>
		protected internal unsafe SoDragger(System.IntPtr obj, SoNetBase.ConstructorCommand c)
			: base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
#pragma warning disable 168
			bool OOisInitialized = false;
#pragma warning restore 168

			try
			{
				global::SoDragger* correctPointer = (global::SoDragger*)obj.ToPointer();
				System.IntPtr wrapperHandle = new System.IntPtr(correctPointer);
				// The handle must be set before InitializeManagedFields, which computes every
				// field address from m_HandleContainer.Handle.
				SetUnmanagedHandle(wrapperHandle, false);
				InitializeManagedFields();
				ExtraConstructor();
				OOisInitialized = true;
			}
			finally
			{
				if (OOisInitialized == false)
				{
					base.FinalizeFailedConstruction();
				}
			}
		}

		/// <summary>
		/// Passes c to the base and then only runs ExtraConstructor. It does not build the isActive
		/// or enableCallbacks wrappers itself. SoTrackballDragger's constructors reach this
		/// constructor, so their callback tables are created here.
		/// </summary>
		protected internal SoDragger(SoNetBase.ConstructorCommand c)
			: base(c)
		{
#pragma warning disable 168
			bool OOisInitialized = false;
#pragma warning restore 168

			try
			{
				ExtraConstructor();
				OOisInitialized = true;
			}
			finally
			{
				if (OOisInitialized == false)
				{
					base.FinalizeFailedConstruction();
				}
			}
		}

		/// <summary>
		/// Adds fixed byte offsets to the native object's address to place each SoSFBool wrapper,
		/// for example isActive at handle + 624. The offsets must match the native layout. The
		/// dragger's own fields are built before the base class builds its fields.
		/// </summary>
		protected override void InitializeManagedFields()
		{
			unsafe
			{
				System.IntPtr isActiveBaseHandle = m_HandleContainer.Handle;
				System.IntPtr isActiveHandle = new System.IntPtr((byte*)isActiveBaseHandle.ToPointer() + 624);
				isActive = new CYNOVIA.Inventor.Fields.SoSFBool(isActiveHandle, SoNetBase.ConstructorCommand.CreateFromInstance);
				System.IntPtr enableCallbacksBaseHandle = m_HandleContainer.Handle;
				System.IntPtr enableCallbacksHandle = new System.IntPtr((byte*)enableCallbacksBaseHandle.ToPointer() + 660);
				enableCallbacks = new CYNOVIA.Inventor.Fields.SoSFBool(enableCallbacksHandle, SoNetBase.ConstructorCommand.CreateFromInstance);
			}

			base.InitializeManagedFields();
		}

		// hands the native dragger this wrapper's weak handle with the trampolines of its four callback kinds
		protected override unsafe void OnUnmanagedHandleSet()
		{
			base.OnUnmanagedHandleSet();
			global::SoDragger* dragger = (global::SoDragger*)m_HandleContainer.Handle.ToPointer();
			// Converts the m_weakReference GCHandle to a raw pointer. All four registrations below
			// receive this same pointer as their user data.
			void* userData = System.Runtime.InteropServices.GCHandle.ToIntPtr(m_weakReference).ToPointer();
			// Each registration takes an unmanaged function pointer to a static method, cast to
			// void*. Start is registered first, then motion, value-changed and finish.
			global::Module1.SoDragger_addStartCallback(dragger, (void*)(delegate*<void*, global::SoDragger*, void>)&CYNOVIA.Inventor.Module1.marshal_cb_start_callback, userData);
			global::Module1.SoDragger_addMotionCallback(dragger, (void*)(delegate*<void*, global::SoDragger*, void>)&CYNOVIA.Inventor.Module1.marshal_cb_motion_callback, userData);
			global::Module1.SoDragger_addValueChangedCallback(dragger, (void*)(delegate*<void*, global::SoDragger*, void>)&CYNOVIA.Inventor.Module1.marshal_cb_value_changed_callback, userData);
			global::Module1.SoDragger_addFinishCallback(dragger, (void*)(delegate*<void*, global::SoDragger*, void>)&CYNOVIA.Inventor.Module1.marshal_cb_finish_callback, userData);
		}

		/// <summary>
		/// Returns null when the native call yields a null pointer. Otherwise it asks
		/// PanObjectManager for the managed object at that address; the as cast gives null if that
		/// object is not a SoNodekitCatalog.
		/// </summary>
		public static CYNOVIA.Inventor.Nodekits.SoNodekitCatalog GetClassNodekitCatalog()
		{
			_ = SoNetBase.ConstructorMutex;
			unsafe
			{
				global::SoNodekitCatalog* returnResult = global::Module1.aixe();
				if (returnResult == null)
				{
					return null;
				}
				System.IntPtr catalogHandle = new System.IntPtr(returnResult);
				return PanObjectManager.GetManagedObjectFor(catalogHandle, typeof(CYNOVIA.Inventor.Nodekits.SoNodekitCatalog)) as CYNOVIA.Inventor.Nodekits.SoNodekitCatalog;
			}
		}

		/// <summary>
		/// Casts the native int straight to the enum without a range check, so a value outside 0–4
		/// comes back as an unnamed TrackerDirectModes value.
		/// </summary>
		public SoDragger.TrackerDirectModes GetTrackerDirectMode()
		{
			unsafe
			{
				System.IntPtr thisHandle = m_HandleContainer.Handle;
				return (SoDragger.TrackerDirectModes)global::Module1.aixj((global::SoDragger*)thisHandle.ToPointer());
			}
		}

		/// <summary>
		/// Sends newVal as 0 or 1 and turns the native int result back into a bool, where any
		/// nonzero result gives true.
		/// </summary>
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
		public bool EnableValueChangedCallbacks([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
bool newVal)
		{
			bool returnResult;
			int _newVal;
			unsafe
			{
				if (!newVal)
				{
					_newVal = 0;
				}
				else
				{
					_newVal = 1;
				}
				System.IntPtr thisHandle = m_HandleContainer.Handle;
				if (global::Module1.aixh(
						(global::SoDragger*)thisHandle.ToPointer(),
						_newVal) == 0)
				{
					returnResult = false;
				}
				else
				{
					returnResult = true;
				}
			}
			return returnResult;
		}

		/// <summary>
		/// Passes 4, the value of TrackerDirectModes.DEFAULT, so it behaves as
		/// SetTrackerDirectMode(TrackerDirectModes.DEFAULT).
		/// </summary>
		public void SetTrackerDirectMode()
		{
			unsafe
			{
				System.IntPtr thisHandle = m_HandleContainer.Handle;
				global::Module1.aixi(
					(global::SoDragger*)thisHandle.ToPointer(),
					4);
			}
		}

		public void SetTrackerDirectMode(SoDragger.TrackerDirectModes mode)
		{
			unsafe
			{
				System.IntPtr thisHandle = m_HandleContainer.Handle;
				global::Module1.aixi(
					(global::SoDragger*)thisHandle.ToPointer(),
					(int)mode);
			}
		}

		/// <summary>
		/// Static method: newMinScale goes to native code with no dragger pointer, and the value is
		/// not checked here.
		/// </summary>
		public static void SetMinScale(float newMinScale)
		{
			_ = SoNetBase.ConstructorMutex;
			unsafe
			{
				global::Module1.aixf(newMinScale);
			}
		}

		public static void SetInitialTrackerDirectMode(SoDragger.TrackerDirectModes mode)
		{
			_ = SoNetBase.ConstructorMutex;
			unsafe
			{
				global::Module1.aixk((int)mode);
			}
		}

		/// <summary>
		/// Same as SetInitialTrackerDirectMode(TrackerDirectModes.DEFAULT), because 4 is DEFAULT.
		/// </summary>
		public static void SetInitialTrackerDirectMode()
		{
			_ = SoNetBase.ConstructorMutex;
			unsafe
			{
				global::Module1.aixk(4);
			}
		}

		public static SoDragger.TrackerDirectModes GetInitialTrackerDirectMode()
		{
			_ = SoNetBase.ConstructorMutex;
			unsafe
			{
				return (SoDragger.TrackerDirectModes)global::Module1.aixl();
			}
		}

		public static float GetMinScale()
		{
			_ = SoNetBase.ConstructorMutex;
			unsafe
			{
				float returnResult = global::Module1.aixg();
				return returnResult;
			}
		}

		public int GetMinGesture()
		{
			unsafe
			{
				System.IntPtr thisHandle = m_HandleContainer.Handle;
				return global::Module1.aixd((global::SoDragger*)thisHandle.ToPointer());
			}
		}

		/// <summary>
		/// pixels reaches native code as given; negative values are not rejected in managed code.
		/// </summary>
		public void SetMinGesture(int pixels)
		{
			unsafe
			{
				System.IntPtr thisHandle = m_HandleContainer.Handle;
				global::Module1.aixc(
					(global::SoDragger*)thisHandle.ToPointer(),
					pixels);
			}
		}

		/// <summary>
		/// Delegate.Combine appends cb to the multicast list. Adding the same delegate twice makes
		/// it run twice per event, and a null cb leaves the list unchanged.
		/// </summary>
		public void AddValueChangedCallback(SoDragger.ValueChangedCB cb)
		{
			valueChangedCB = (SoDragger.ValueChangedCB)System.Delegate.Combine(valueChangedCB, cb);
		}

		/// <summary>
		/// Stores the record with cb as its key. Hashtable.Add throws ArgumentException if cb is
		/// already registered, even with different userData, and ArgumentNullException for a null
		/// cb.
		/// </summary>
		public void AddValueChangedCallback(SoDragger.ValueChangedUserDataCB cb, object userData)
		{
			ValueChangedUserDataCBData info = new ValueChangedUserDataCBData();
			info.cb = cb;
			info.userData = userData;
			_valueChangedCBWithUserData.Add(cb, info);
		}

		/// <summary>
		/// Looks up by cb alone, so the record is removed whatever userData it was stored with. A
		/// delegate that was never added is ignored.
		/// </summary>
		public void RemoveValueChangedCallback(SoDragger.ValueChangedUserDataCB cb, object userData)
		{
			if (_valueChangedCBWithUserData.Contains(cb))
			{
				_valueChangedCBWithUserData.Remove(cb);
			}
		}

		/// <summary>
		/// Same rules as the plain AddValueChangedCallback: duplicates run once per Combine, and
		/// null is a no-op.
		/// </summary>
		public void AddStartCallback(SoDragger.StartCB cb)
		{
			startCB = (SoDragger.StartCB)System.Delegate.Combine(startCB, cb);
		}

		/// <summary>
		/// Same keying as the value-changed version, so registering one StartUserDataCB delegate
		/// twice throws.
		/// </summary>
		public void AddStartCallback(SoDragger.StartUserDataCB cb, object userData)
		{
			StartUserDataCBData info = new StartUserDataCBData();
			info.cb = cb;
			info.userData = userData;
			_startCBWithUserData.Add(cb, info);
		}

		public void RemoveStartCallback(SoDragger.StartUserDataCB cb, object userData)
		{
			if (_startCBWithUserData.Contains(cb))
			{
				_startCBWithUserData.Remove(cb);
			}
		}

		public void AddMotionCallback(SoDragger.MotionCB cb)
		{
			motionCB = (SoDragger.MotionCB)System.Delegate.Combine(motionCB, cb);
		}

		/// <summary>
		/// Registering a MotionUserDataCB delegate a second time throws from Hashtable.Add.
		/// </summary>
		public void AddMotionCallback(SoDragger.MotionUserDataCB cb, object userData)
		{
			MotionUserDataCBData info = new MotionUserDataCBData();
			info.cb = cb;
			info.userData = userData;
			_motionCBWithUserData.Add(cb, info);
		}

		public void RemoveMotionCallback(SoDragger.MotionUserDataCB cb, object userData)
		{
			if (_motionCBWithUserData.Contains(cb))
			{
				_motionCBWithUserData.Remove(cb);
			}
		}

		public void AddFinishCallback(SoDragger.FinishCB cb)
		{
			finishCB = (SoDragger.FinishCB)System.Delegate.Combine(finishCB, cb);
		}

		/// <summary>
		/// Registering a FinishUserDataCB delegate a second time throws from Hashtable.Add.
		/// </summary>
		public void AddFinishCallback(SoDragger.FinishUserDataCB cb, object userData)
		{
			FinishUserDataCBData info = new FinishUserDataCBData();
			info.cb = cb;
			info.userData = userData;
			_finishCBWithUserData.Add(cb, info);
		}

		public void RemoveFinishCallback(SoDragger.FinishUserDataCB cb, object userData)
		{
			if (_finishCBWithUserData.Contains(cb))
			{
				_finishCBWithUserData.Remove(cb);
			}
		}

		/// <summary>
		/// Calls the plain multicast delegate first, then each user-data record in Hashtable
		/// enumeration order, which is not insertion order. Adding or removing a finish user-data
		/// callback from inside one of these calls changes the table during enumeration, and
		/// MoveNext then throws InvalidOperationException.
		/// </summary>
		internal void InvokeFinishCallbacks(SoDragger dragger)
		{
			if (finishCB != null)
			{
				finishCB(dragger);
			}
			for (System.Collections.IEnumerator enumerator = _finishCBWithUserData.Values.GetEnumerator(); enumerator.MoveNext();)
			{
FinishUserDataCBData info = enumerator.Current as FinishUserDataCBData;
				// Finish callbacks receive the dragger before userData.
				info.cb(dragger, info.userData);
			}
		}

		internal void InvokeMotionCallbacks(SoDragger dragger)
		{
			if (motionCB != null)
			{
				motionCB(dragger);
			}
			for (System.Collections.IEnumerator enumerator = _motionCBWithUserData.Values.GetEnumerator(); enumerator.MoveNext();)
			{
MotionUserDataCBData info = enumerator.Current as MotionUserDataCBData;
				// Motion callbacks receive userData before the dragger.
				info.cb(info.userData, dragger);
			}
		}

		internal void InvokeStartCallbacks(SoDragger dragger)
		{
			if (startCB != null)
			{
				startCB(dragger);
			}
			for (System.Collections.IEnumerator enumerator = _startCBWithUserData.Values.GetEnumerator(); enumerator.MoveNext();)
			{
StartUserDataCBData info = enumerator.Current as StartUserDataCBData;
				// Start callbacks receive the dragger before userData.
				info.cb(dragger, info.userData);
			}
		}

		internal void InvokeValueChangedCallbacks(SoDragger dragger)
		{
			if (valueChangedCB != null)
			{
				valueChangedCB(dragger);
			}
			for (System.Collections.IEnumerator enumerator = _valueChangedCBWithUserData.Values.GetEnumerator(); enumerator.MoveNext();)
			{
ValueChangedUserDataCBData info = enumerator.Current as ValueChangedUserDataCBData;
				// Value-changed callbacks receive userData before the dragger.
				info.cb(info.userData, dragger);
			}
		}

		/// <summary>
		/// This is an ordinary public method, not a C# destructor. It suppresses runtime
		/// finalization of this object and then runs FinalizeFailedConstruction.
		/// </summary>
		public void Finalize()
		{
System.GC.SuppressFinalize(this);
((SoNetBase)this).FinalizeFailedConstruction();
		}

		/// <summary>
		/// Values travel to and from native code as plain ints. DEFAULT (4) is the value the
		/// parameterless mode setters send.
		/// </summary>
		public enum TrackerDirectModes
		{
			DEFAULT = 4,
			FREE = 3,
			ROTATE = 2,
			MOVE = 1,
			NONE = 0,
		}
	}
}
