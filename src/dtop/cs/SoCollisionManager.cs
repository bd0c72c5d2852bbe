namespace CYNOVIA.Inventor.Collision
{
using System;
using System.Collections;
using System.Runtime.InteropServices;
using CYNOVIA.Inventor;
using CYNOVIA.Inventor.Nodes;

	public partial class SoCollisionManager : SoNetBase
	{
		/// <summary>
		/// Bit field of axis.
		/// </summary>
		public enum Axis
		{
			/// <summary>
			/// The values are single bits, so several axes can be combined with |.
			/// </summary>
			X_AXIS = 1,
			Y_AXIS = 2,
			Z_AXIS = 4
		}

		/// <summary>
		/// Callback called when two bounding boxes collide only.
		/// </summary>
		public delegate void BBoxCollisionCB(SoPath p1, SoPath p2);

		/// <summary>
		/// Callback called when a collision is detected.
		/// </summary>
		public delegate Resps CollisionCB(
			ref SoCollidingPrimitive @object, 
			ref SoCollidingPrimitive scene);

		/// <summary>
		/// These public delegates run before any callbacks registered with user data.
		/// </summary>
		public SoCollisionManager.BBoxCollisionCB bBoxCollisionCB;
		public SoCollisionManager.CollisionCB collisionCB;

		/// <summary>
		/// Callback called to filter pairs of shape to be tested.
		/// </summary>
		public delegate bool FilterCollisionCB(SoPath p1, SoPath p2);

		/// <summary>
		/// At most one of the two filter delegates is non-null. Each SetFilterCallback overload
		/// clears the other one.
		/// </summary>
		protected SoCollisionManager.FilterCollisionCB filterCollisionCB;

		/// <summary>
		/// Callback called to filter pairs of shape to be tested.
		/// </summary>
		public delegate bool FilterCollisionUserDataCB(
			SoPath p1, SoPath p2, object data);

		/// <summary>
		/// Callback called when two bounding boxes collide only.
		/// </summary>
		public delegate void BBoxCollisionUserDataCB(
			object userData, SoPath p1, SoPath p2);

		/// <summary>
		/// Callback called when a collision is detected.
		/// </summary>
		public delegate Resps CollisionUserDataCB(
			object userData,
			ref SoCollidingPrimitive @object, 
			ref SoCollidingPrimitive scene);

		protected SoCollisionManager.FilterCollisionUserDataCB filterCollisionUserDataCB;
		protected object filterUserData;

		/// <summary>
		/// Both tables are keyed by the delegate itself. Equal delegates share one key, so
		/// registering the same one twice with different user data throws from Hashtable.Add.
		/// </summary>
		Hashtable _bBoxCollisionCBWithUserData;
		protected class BBoxCollisionUserDataCBData
		{
			public SoCollisionManager.BBoxCollisionUserDataCB cb;
			public object userData;
		}

		Hashtable _collisionCBWithUserData;
		protected class CollisionUserDataCBData
		{
			public SoCollisionManager.CollisionUserDataCB cb;
			public object userData;
		}

		/// <summary>
		/// Filters the elements that are sent to this object
		/// during a collision detection session. The possible
		/// values are defined by the Position enum.
		/// </summary>
		public enum Positions
		{
			END = 1,
			BEGIN = 0
		}

		/// <summary>
		/// Responses when collision occurs.
		/// </summary>
		public enum Resps
		{
			NEXT_PRIMITIVE,
			NEXT_SHAPE,
			ABORT
		}

		public enum TransformChangeTypes
		{
			NONE = 0,
			TRANSLATION,
			SCALE,
			ROTATION,
			ORIENTATION,
			CENTER
		}

		/// <summary>
		/// This handle keeps the manager reachable while the native side holds it. It is freed only
		/// in DisposeInternal when disposing from managed code.
		/// </summary>
		protected System.Runtime.InteropServices.GCHandle m_strongReference;
		void ExtraConstructor()
		{
			bBoxCollisionCB = null;
			filterCollisionCB = null;
			filterCollisionUserDataCB = null;
			filterUserData = null;
			_bBoxCollisionCBWithUserData = new Hashtable();
			_collisionCBWithUserData = new Hashtable();

			// This must run before the native registrations, which receive this handle as their
			// user data.
			System.Runtime.InteropServices.GCHandle? thisHandle = GCHandle.Alloc(this);
			m_strongReference = thisHandle.Value;
			// the native side reports a collision to the managed trampoline with this manager's GCHandle
			unsafe { MC_Module.NativeAddCollisionCallback(m_HandleContainer.Handle.ToPointer(), GCHandle.ToIntPtr(m_strongReference).ToPointer()); }
			unsafe { MC_Module.NativeAddBBoxCollisionCallback(m_HandleContainer.Handle.ToPointer(), GCHandle.ToIntPtr(m_strongReference).ToPointer()); }

			filterCollisionCB = null;
			filterCollisionUserDataCB = null;
		}

		
		protected void InitializeManagedFields()
		{
		}

		public bool IsActivated()
		{
			unsafe
			{
				bool _retVal = false;
				IntPtr __native_this = m_HandleContainer.Handle;
				// The native call returns an int, and any nonzero value means true.
				_retVal = (0 != MC_Module.NativeIsActivated(__native_this.ToPointer()));
				return _retVal;
			}
		}

		public void SetGluing(bool flag)
		{
			unsafe
			{
				int _args_flag = flag ? 1 : 0;
				IntPtr __native_this = m_HandleContainer.Handle;
				MC_Module.NativeSetGluing(__native_this.ToPointer(), _args_flag);
			}
		}

		/// <summary>
		/// The parameterless overloads pass 1, the same as passing true.
		/// </summary>
		public void SetGluing()
		{
			unsafe
			{
				IntPtr __native_this = m_HandleContainer.Handle;
				MC_Module.NativeSetGluing(__native_this.ToPointer(), 1);
			}
		}

		public bool IsGluing()
		{
			unsafe
			{
				bool _retVal = false;
				IntPtr __native_this = m_HandleContainer.Handle;
				_retVal = (0 != MC_Module.NativeIsGluing(__native_this.ToPointer()));
				return _retVal;
			}
		}

		public void Activate(bool flag)
		{
			unsafe
			{
				int _args_flag = flag ? 1 : 0;
				IntPtr __native_this = m_HandleContainer.Handle;
				MC_Module.NativeActivate(__native_this.ToPointer(), _args_flag);
			}
		}

		public void Activate()
		{
			unsafe
			{
				IntPtr __native_this = m_HandleContainer.Handle;
				MC_Module.NativeActivate(__native_this.ToPointer(), 1);
			}
		}

		public void SetSceneBBoxOnly(bool flag)
		{
			unsafe
			{
				int _args_flag = flag ? 1 : 0;
				IntPtr __native_this = m_HandleContainer.Handle;
				MC_Module.NativeSetSceneBBoxOnly(__native_this.ToPointer(), _args_flag);
			}
		}

		public void SetSceneBBoxOnly()
		{
			unsafe
			{
				IntPtr __native_this = m_HandleContainer.Handle;
				MC_Module.NativeSetSceneBBoxOnly(__native_this.ToPointer(), 1);
			}
		}

		public void SetObjectBBoxOnly(bool flag)
		{
			unsafe
			{
				int _args_flag = flag ? 1 : 0;
				IntPtr __native_this = m_HandleContainer.Handle;
				MC_Module.NativeSetObjectBBoxOnly(__native_this.ToPointer(), _args_flag);
			}
		}

		public void SetObjectBBoxOnly()
		{
			unsafe
			{
				IntPtr __native_this = m_HandleContainer.Handle;
				MC_Module.NativeSetObjectBBoxOnly(__native_this.ToPointer(), 1);
			}
		}

		public bool IsSceneBBoxOnly()
		{
			unsafe
			{
				bool _retVal = false;
				IntPtr __native_this = m_HandleContainer.Handle;
				_retVal = (0 != MC_Module.NativeIsSceneBBoxOnly(__native_this.ToPointer()));
				return _retVal;
			}
		}

		public void SetScene(SoGroup scene)
		{
			unsafe
			{
				IntPtr __native_scene = SoNetBase.GetUnmanagedHandle(scene);
				IntPtr __native_this = m_HandleContainer.Handle;
				MC_Module.NativeSetScene(__native_this.ToPointer(), __native_scene.ToPointer());
			}
		}

		protected internal SoCollisionManager(SoNetBase.ConstructorCommand c) : base(c)
		{
			bool createSucceed = false;
			try
			{
				ExtraConstructor();
				
				createSucceed = true;
			}
			finally
			{
				if (!createSucceed)
				{
					ReleaseUnmanagedResources();
				}
			}
		}

		protected internal SoCollisionManager(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			bool createSucceed = false;
			try
			{
				unsafe
				{
					SetUnmanagedHandle(new IntPtr ( obj.ToPointer()), false);
				}
				ExtraConstructor();
				
				createSucceed = true;
			}
			finally
			{
				if (!createSucceed)
				{
					ReleaseUnmanagedResources();
				}
			}
		}

		/// <summary>
		/// Allocates 196 bytes of native memory and constructs the manager in place while holding
		/// ConstructorMutex.
		/// </summary>
		public SoCollisionManager(SoPath @object, SoGroup scene, SoTransform transform) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			bool createSucceed = false;
			try
			{
				unsafe
				{
					IntPtr __native_object = SoNetBase.GetUnmanagedHandle(@object);
					IntPtr __native_scene = SoNetBase.GetUnmanagedHandle(scene);
					IntPtr __native_transform = SoNetBase.GetUnmanagedHandle(transform);
					System.Threading.Monitor.Enter(SoNetBase.ConstructorMutex);
					void* __unmanaged;
					void* __created = null;
					__unmanaged = (void*) MC_Module.@new((uint)196);
					try
					{
						if (__unmanaged != null)
							__created = MC_Module.NativeSoCollisionManagerSoPathSoGroupSoTransform(__unmanaged, __native_object.ToPointer(), __native_scene.ToPointer(), __native_transform.ToPointer());
					}
					catch
					{
						// The normal Exit below is skipped on an exception, so this path frees the
						// raw block and releases the mutex itself before rethrowing.
						MC_Module.delete(__unmanaged);
						System.Threading.Monitor.Exit(SoNetBase.ConstructorMutex);
					    throw;
					}
					System.Threading.Monitor.Exit(SoNetBase.ConstructorMutex);
					IntPtr _native_CreationResult = (IntPtr)__created;
					SetUnmanagedHandle(_native_CreationResult, true);
					ExtraConstructor();
 			
				}
				createSucceed = true;
			}
			finally
			{
				if (!createSucceed)
				{
					ReleaseUnmanagedResources();
				}
			}
		}

		public void SetObject(SoPath @object)
		{
			unsafe
			{
				IntPtr __native_object = SoNetBase.GetUnmanagedHandle(@object);
				IntPtr __native_this = m_HandleContainer.Handle;
				MC_Module.NativeSetObject(__native_this.ToPointer(), __native_object.ToPointer());
			}
		}

		public void SetTransform(SoTransform transform)
		{
			unsafe
			{
				IntPtr __native_transform = SoNetBase.GetUnmanagedHandle(transform);
				IntPtr __native_this = m_HandleContainer.Handle;
				MC_Module.NativeSetTransform(__native_this.ToPointer(), __native_transform.ToPointer());
			}
		}

		public bool IsObjectBBoxOnly()
		{
			unsafe
			{
				bool _retVal = false;
				IntPtr __native_this = m_HandleContainer.Handle;
				_retVal = (0 != MC_Module.NativeIsObjectBBoxOnly(__native_this.ToPointer()));
				return _retVal;
			}
		}

		public void SetGluingLevel(uint level)
		{
			unsafe
			{
				IntPtr __native_this = m_HandleContainer.Handle;
				MC_Module.NativeSetGluingLevel(__native_this.ToPointer(), (uint)level);
			}
		}

		public uint GetGluingLevel()
		{
			unsafe
			{
				uint _retVal;
				IntPtr __native_this = m_HandleContainer.Handle;
				_retVal = MC_Module.NativeGetGluingLevel(__native_this.ToPointer());
				return _retVal;
			}
		}

		[return: MarshalAs(UnmanagedType.I1)]
		internal bool InvokeFilterCallback(SoPath p1, SoPath p2)
		{
			// The first non-null filter decides. With no filter set, every pair is tested.
			if( filterCollisionCB != null )
				return filterCollisionCB(p1, p2);
			if( filterCollisionUserDataCB != null )
				return filterCollisionUserDataCB(p1, p2, filterUserData);
			return true;
		}

		internal void InvokeBBoxCollisionCallbacks(
			SoPath p1, SoPath p2)
		{
			if( bBoxCollisionCB != null )
				bBoxCollisionCB(p1, p2);

			// The values are copied first, so a callback can add or remove callbacks without
			// breaking the enumeration. Hashtable order is unspecified, so callbacks do not run in
			// registration order.
			IEnumerator enumerator = new ArrayList(_bBoxCollisionCBWithUserData.Values).GetEnumerator();
			if( enumerator.MoveNext() )
			{
				do
				{
					BBoxCollisionUserDataCBData cbData = enumerator.Current as BBoxCollisionUserDataCBData;
					cbData.cb( cbData.userData, p1, p2 );
				}	while(	enumerator.MoveNext() );
			}
		}
		internal Resps InvokeCollisionCallbacks(
			ref SoCollidingPrimitive @object,
			ref SoCollidingPrimitive scene)
		{
			// The first ABORT stops all later callbacks. Any other response, including NEXT_SHAPE,
			// is reduced to NEXT_PRIMITIVE.
			if( collisionCB != null )
			{
				if( collisionCB( ref @object, ref scene ) == Resps.ABORT )
					return Resps.ABORT;
			}

			IEnumerator enumerator = new ArrayList(_collisionCBWithUserData.Values).GetEnumerator();
			if( enumerator.MoveNext() )
			{
				do
				{
					CollisionUserDataCBData cbData = enumerator.Current as CollisionUserDataCBData;
					if( cbData.cb( cbData.userData, ref @object, ref scene ) == Resps.ABORT )
						return Resps.ABORT;
				}	while(	enumerator.MoveNext() );
			}
			return Resps.NEXT_PRIMITIVE;
		}

		// hands the native side the managed trampoline's user data (this manager's GCHandle), or clears it
		private unsafe void SetNativeFilterCallback(bool clear)
		{
			// Passing null clears the native filter. Otherwise the native side gets this manager's
			// handle so it can call back into InvokeFilterCallback.
			MC_Module.NativeSetFilterCallback(m_HandleContainer.Handle.ToPointer(), clear ? null : GCHandle.ToIntPtr(m_strongReference).ToPointer());
		}

		/// <summary>
		/// Sets the filter callback.
		/// </summary>
		public void SetFilterCallback(
			SoCollisionManager.FilterCollisionUserDataCB cb,
			object userData)
		{
			// The managed callback will actually pass the real callback,
			// support for user data specified from managed code is not
			// provided by the native callback.
			// The user data will be handled in managed code and will overwrite
			// any previous callback set through the other version of SetFilterCallback.
			SetNativeFilterCallback(cb == null ? true : false);
			filterCollisionCB = null;
			filterCollisionUserDataCB = cb;
			filterUserData = userData;
		}
		/// <summary>
		/// Sets the filter callback.
		/// </summary>
		public void SetFilterCallback(
			SoCollisionManager.FilterCollisionCB cb)
		{
			// The managed callback will actually pass the real callback,
			// support for user data specified from managed code is not
			// provided by the native callback.
			// The user data will be handled in managed code and will overwrite
			// any previous callback set through the other version of SetFilterCallback.
			SetNativeFilterCallback(cb == null ? true : false);
			filterCollisionCB = cb;
			filterCollisionUserDataCB = null;
		}

		/// <summary>
		/// Adds a BBCollision callback.
		/// </summary>
		public void AddBBoxCollisionCallback(
			SoCollisionManager.BBoxCollisionUserDataCB cb,
			object userData)
		{
			BBoxCollisionUserDataCBData cbData = new BBoxCollisionUserDataCBData();
			cbData.cb = cb;
			cbData.userData = userData;
			// A delegate that is already registered makes Hashtable.Add throw ArgumentException.
			this._bBoxCollisionCBWithUserData.Add(cb, cbData);
		}		
		/// <summary>
		/// Removes a Collision callback.
		/// </summary>
		public void RemoveCollisionCallback(
			SoCollisionManager.CollisionUserDataCB cb,
			object userData)
		{
			// userData is ignored, and only the delegate selects the entry. An unknown delegate is
			// a no-op.
			if( _collisionCBWithUserData.Contains(cb) )
				_collisionCBWithUserData.Remove( cb );
		}
		
		/// <summary>
		/// Removes a BBoxCollision callback.
		/// </summary>
		public void RemoveCollisionCallback(
			SoCollisionManager.BBoxCollisionUserDataCB cb,
			object userData)
		{
			// As above, the entry is matched by delegate alone, and an unknown one is ignored.
			if( _bBoxCollisionCBWithUserData.Contains(cb) )
				_bBoxCollisionCBWithUserData.Remove( cb );
		}
		
		
		/// <summary>
		/// Adds a Collision callback.
		/// </summary>
		public void AddCollisionCallback(
			SoCollisionManager.CollisionUserDataCB cb,
			object userData)
		{
			CollisionUserDataCBData cbData = new CollisionUserDataCBData();
			cbData.cb = cb;
			cbData.userData = userData;
			// A delegate that is already registered makes Hashtable.Add throw ArgumentException.
			this._collisionCBWithUserData.Add(cb, cbData);
		}


		/// <summary>
		/// This frees the handle taken in ExtraConstructor, only once and only when disposing from
		/// managed code.
		/// </summary>
		protected override void DisposeInternal(bool disposingManaged)
		{
			if (!m_hasDispose)
			{
				if ( disposingManaged )
				{
					m_strongReference.Free();
				}
			}
		}		  
	}
}
