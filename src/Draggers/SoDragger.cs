namespace CYNOVIA.Inventor.Draggers
{
	public class SoDragger : CYNOVIA.Inventor.Nodekits.SoInteractionKit
	{
protected class ValueChangedUserDataCBData
{
public SoDragger.ValueChangedUserDataCB cb;
public object userData;
}

protected class StartUserDataCBData
{
public SoDragger.StartUserDataCB cb;
public object userData;
}

protected class MotionUserDataCBData
{
public SoDragger.MotionUserDataCB cb;
public object userData;
}

protected class FinishUserDataCBData
{
public SoDragger.FinishUserDataCB cb;
public object userData;
}

		public delegate void ValueChangedCB(SoDragger dragger);
		public delegate void ValueChangedUserDataCB(object userData, SoDragger dragger);
		public delegate void StartCB(SoDragger dragger);
		public delegate void StartUserDataCB(SoDragger dragger, object userData);
		public delegate void MotionCB(SoDragger dragger);
		public delegate void MotionUserDataCB(object userData, SoDragger dragger);
		public delegate void FinishCB(SoDragger dragger);
		public delegate void FinishUserDataCB(SoDragger dragger, object userData);

		public CYNOVIA.Inventor.Fields.SoSFBool isActive;
		public CYNOVIA.Inventor.Fields.SoSFBool enableCallbacks;
		public SoDragger.ValueChangedCB valueChangedCB;
		public SoDragger.StartCB startCB;
		public SoDragger.MotionCB motionCB;
		public SoDragger.FinishCB finishCB;
		protected System.Collections.Hashtable _valueChangedCBWithUserData = null;
		protected System.Collections.Hashtable _startCBWithUserData = null;
		protected System.Collections.Hashtable _motionCBWithUserData = null;
		protected System.Collections.Hashtable _finishCBWithUserData = null;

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

		protected internal unsafe SoDragger(System.IntPtr obj, SoNetBase.ConstructorCommand c)
			: base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
#pragma warning disable 168
			bool OOisInitialized = false;
#pragma warning restore 168

			try
			{
				global::SoDragger* correctPointer = (global::SoDragger*)obj.ToPointer();
				System.IntPtr HHd3f32640674c410f84519fc64364a56f = new System.IntPtr(correctPointer);
				SetUnmanagedHandle(HHd3f32640674c410f84519fc64364a56f, false);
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

		protected override void InitializeManagedFields()
		{
			unsafe
			{
				System.IntPtr HHdd5bd3590ded4bd699aee0740aec6210 = m_HandleContainer.Handle;
				System.IntPtr HH6aa7792a66de4aa694d623a0ede6164f = new System.IntPtr((byte*)HHdd5bd3590ded4bd699aee0740aec6210.ToPointer() + 624);
				isActive = new CYNOVIA.Inventor.Fields.SoSFBool(HH6aa7792a66de4aa694d623a0ede6164f, SoNetBase.ConstructorCommand.CreateFromInstance);
				System.IntPtr HH09335ef94dc445f99bbd78f4613445b2 = m_HandleContainer.Handle;
				System.IntPtr HHf57158619be9494f9e69ff6aa0ef96e1 = new System.IntPtr((byte*)HH09335ef94dc445f99bbd78f4613445b2.ToPointer() + 660);
				enableCallbacks = new CYNOVIA.Inventor.Fields.SoSFBool(HHf57158619be9494f9e69ff6aa0ef96e1, SoNetBase.ConstructorCommand.CreateFromInstance);
			}

			base.InitializeManagedFields();
		}

		// hands the native dragger this wrapper's weak handle with the trampolines of its four callback kinds
		protected override unsafe void OnUnmanagedHandleSet()
		{
			base.OnUnmanagedHandleSet();
			global::SoDragger* dragger = (global::SoDragger*)m_HandleContainer.Handle.ToPointer();
			void* userData = System.Runtime.InteropServices.GCHandle.ToIntPtr(m_weakReference).ToPointer();
			global::Module1.SoDragger_addStartCallback(dragger, (void*)(delegate*<void*, global::SoDragger*, void>)&CYNOVIA.Inventor.Module1.marshal_cb_start_callback, userData);
			global::Module1.SoDragger_addMotionCallback(dragger, (void*)(delegate*<void*, global::SoDragger*, void>)&CYNOVIA.Inventor.Module1.marshal_cb_motion_callback, userData);
			global::Module1.SoDragger_addValueChangedCallback(dragger, (void*)(delegate*<void*, global::SoDragger*, void>)&CYNOVIA.Inventor.Module1.marshal_cb_value_changed_callback, userData);
			global::Module1.SoDragger_addFinishCallback(dragger, (void*)(delegate*<void*, global::SoDragger*, void>)&CYNOVIA.Inventor.Module1.marshal_cb_finish_callback, userData);
		}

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
				System.IntPtr HH8d5014c047584d949e417ac9267ffff0 = new System.IntPtr(returnResult);
				return PanObjectManager.GetManagedObjectFor(HH8d5014c047584d949e417ac9267ffff0, typeof(CYNOVIA.Inventor.Nodekits.SoNodekitCatalog)) as CYNOVIA.Inventor.Nodekits.SoNodekitCatalog;
			}
		}

		public SoDragger.TrackerDirectModes GetTrackerDirectMode()
		{
			unsafe
			{
				System.IntPtr HHef83fccb04fa41eca6dae0fa53a7edb2 = m_HandleContainer.Handle;
				return (SoDragger.TrackerDirectModes)global::Module1.aixj((global::SoDragger*)HHef83fccb04fa41eca6dae0fa53a7edb2.ToPointer());
			}
		}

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
				System.IntPtr HHa4da85c2e1c7409d8936a21fd155f555 = m_HandleContainer.Handle;
				if (global::Module1.aixh(
						(global::SoDragger*)HHa4da85c2e1c7409d8936a21fd155f555.ToPointer(),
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

		public void SetTrackerDirectMode()
		{
			unsafe
			{
				System.IntPtr HHf7cc61d20a4547a0bc2048b9ee803063 = m_HandleContainer.Handle;
				global::Module1.aixi(
					(global::SoDragger*)HHf7cc61d20a4547a0bc2048b9ee803063.ToPointer(),
					4);
			}
		}

		public void SetTrackerDirectMode(SoDragger.TrackerDirectModes mode)
		{
			unsafe
			{
				System.IntPtr HH6e2de0d07b9e4d24a6fdce706cb19e97 = m_HandleContainer.Handle;
				global::Module1.aixi(
					(global::SoDragger*)HH6e2de0d07b9e4d24a6fdce706cb19e97.ToPointer(),
					(int)mode);
			}
		}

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
				System.IntPtr HH35d644104b12475aa07c8c1cf1dad658 = m_HandleContainer.Handle;
				return global::Module1.aixd((global::SoDragger*)HH35d644104b12475aa07c8c1cf1dad658.ToPointer());
			}
		}

		public void SetMinGesture(int pixels)
		{
			unsafe
			{
				System.IntPtr HH550c4c2a77bd46f4adac52916f3b0529 = m_HandleContainer.Handle;
				global::Module1.aixc(
					(global::SoDragger*)HH550c4c2a77bd46f4adac52916f3b0529.ToPointer(),
					pixels);
			}
		}

		public void AddValueChangedCallback(SoDragger.ValueChangedCB cb)
		{
			valueChangedCB = (SoDragger.ValueChangedCB)System.Delegate.Combine(valueChangedCB, cb);
		}

		public void AddValueChangedCallback(SoDragger.ValueChangedUserDataCB cb, object userData)
		{
			ValueChangedUserDataCBData info = new ValueChangedUserDataCBData();
			info.cb = cb;
			info.userData = userData;
			_valueChangedCBWithUserData.Add(cb, info);
		}

		public void RemoveValueChangedCallback(SoDragger.ValueChangedUserDataCB cb, object userData)
		{
			if (_valueChangedCBWithUserData.Contains(cb))
			{
				_valueChangedCBWithUserData.Remove(cb);
			}
		}

		public void AddStartCallback(SoDragger.StartCB cb)
		{
			startCB = (SoDragger.StartCB)System.Delegate.Combine(startCB, cb);
		}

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

		internal void InvokeFinishCallbacks(SoDragger dragger)
		{
			if (finishCB != null)
			{
				finishCB(dragger);
			}
			for (System.Collections.IEnumerator enumerator = _finishCBWithUserData.Values.GetEnumerator(); enumerator.MoveNext();)
			{
FinishUserDataCBData info = enumerator.Current as FinishUserDataCBData;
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
				info.cb(info.userData, dragger);
			}
		}

		public void Finalize()
		{
System.GC.SuppressFinalize(this);
((SoNetBase)this).FinalizeFailedConstruction();
		}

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
