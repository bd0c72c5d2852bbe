/*
 * Wraps a native GL render action: nearly every method passes the handle in m_HandleContainer to a
 * matching MC.Inventor2005Wrapper function, sends bools as 0/1 ints and casts returned ints back
 * to the enums declared here. Construction registers a WeakTrackResurrection GCHandle to this
 * object with PanReferenceManager. That handle's pointer is what the native side receives when
 * abort or pass callbacks are installed. When native code fires one of them, InvokeAbortCallback
 * or InvokePassCallback calls whichever managed delegate was stored last. Disposal detaches both
 * native callbacks before it removes and frees the weak handle.
 */
namespace CYNOVIA.Inventor.Actions
{
	using System;
	using System.Runtime.InteropServices;
	using MC.Util;
	using CYNOVIA.Inventor.Misc;
	using CYNOVIA.Inventor.Nodes;
	using CYNOVIA.Inventor.Elements;
	using CYNOVIA.Inventor.Files;
	using CYNOVIA.Inventor.Events;

	public partial class SoGLRenderAction : SoAction 
	{
		/// <summary>
		/// Weak handle that tracks resurrection; its IntPtr is both the key registered with
		/// PanReferenceManager and the cookie given to native callback registration, and it is
		/// freed only in DisposeInternal.
		/// </summary>
		protected GCHandle m_weakReference;
		/// <summary>
		/// After either SetAbortCallback overload, at most one of abortCB and abortUserDataCB is
		/// non-null; abortUserData is only ever passed to abortUserDataCB.
		/// </summary>
		protected AbortCB abortCB = null;
		protected AbortUserDataCB abortUserDataCB = null;
		protected Object abortUserData = null;

		/// <summary>
		/// Called by both constructors; the handle is allocated and registered under the manager's
		/// lock, the same lock DisposeInternal takes to remove it.
		/// </summary>
		private void ExtraConstructor()
		{
			// Register a weak reference to this object with the manager
			lock( PanReferenceManager.Instance )
			{
				m_weakReference = GCHandle.Alloc( this, GCHandleType.WeakTrackResurrection );
				IntPtr handle = (IntPtr)m_weakReference;
				PanReferenceManager.Instance.AddWeakReference( handle );
			}

			// With all delegates null, InvokeAbortCallback returns CONTINUE and InvokePassCallback
			// does nothing until a callback is set.
			abortCB = null;
			abortUserDataCB = null;
			passCB = null;
			passUserDataCB = null;
		}

		protected void InitializeManagedFields()
		{
			base.InitializeManagedFields();
		}

		public void SetDecimationValue( SoDecimationTypeElement.Types type )
		{
			// The percentage is fixed at 1.0f; the two-argument overload passes a caller-chosen
			// value instead.
			MC.Inventor2005Wrapper.SoGLRenderAction_SetDecimationValue(
				(IntPtr)m_HandleContainer.Handle,
				(int)type,
				1.0f );
		}

		public void SetDecimationValue( CYNOVIA.Inventor.Elements.SoDecimationTypeElement.Types type, float percentage )
		{
			MC.Inventor2005Wrapper.SoGLRenderAction_SetDecimationValue(
				(IntPtr)m_HandleContainer.Handle,
				(int)type,
				(float)percentage );
		}

		public CYNOVIA.Inventor.Elements.SoDecimationTypeElement.Types GetDecimationType()
		{
			return (CYNOVIA.Inventor.Elements.SoDecimationTypeElement.Types)MC.Inventor2005Wrapper.SoGLRenderAction_GetDecimationType(
				(IntPtr)m_HandleContainer.Handle );
		}

		public void SetSortedTrianglesSortFrequency( int angle )
		{
			MC.Inventor2005Wrapper.SoGLRenderAction_SetSortedTrianglesSortFrequency(
				(IntPtr)m_HandleContainer.Handle,
				(int)angle );
		}

		public float GetDecimationPercentage()
		{
			float nativeReturn = MC.Inventor2005Wrapper.SoGLRenderAction_GetDecimationPercentage(
				(IntPtr)m_HandleContainer.Handle );
			return nativeReturn;
		}

		public bool GetRenderingIsRemote()
		{
			bool nativeReturn;
			// Any nonzero native result reads as true, only zero as false; the other bool getters
			// here follow the same rule.
			if ( MC.Inventor2005Wrapper.SoGLRenderAction_GetRenderingIsRemote(
				(IntPtr)m_HandleContainer.Handle ) == 0 ) nativeReturn = false; else  nativeReturn = true;
			return nativeReturn;
		}

		public int GetSortedLayersNumPasses()
		{
			return MC.Inventor2005Wrapper.SoGLRenderAction_GetSortedLayersNumPasses(
				(IntPtr)m_HandleContainer.Handle );
		}

		public void SetSortedLayersNumPasses( int num )
		{
			MC.Inventor2005Wrapper.SoGLRenderAction_SetSortedLayersNumPasses(
				(IntPtr)m_HandleContainer.Handle,
				(int)num );
		}

		public void SetAlphaTest( bool flag )
		{
			int flag_value;
			if ( flag == false ) flag_value = 0; else  flag_value = 1;

			MC.Inventor2005Wrapper.SoGLRenderAction_SetAlphaTest(
				(IntPtr)m_HandleContainer.Handle,
				(int)flag_value );
		}

		public void SetRenderingIsRemote( bool flag )
		{
			int flag_value;
			if ( flag == false ) flag_value = 0; else  flag_value = 1;

			MC.Inventor2005Wrapper.SoGLRenderAction_SetRenderingIsRemote(
				(IntPtr)m_HandleContainer.Handle,
				(int)flag_value );
		}

		public bool IsAlphaTest()
		{
			bool nativeReturn;
			if ( MC.Inventor2005Wrapper.SoGLRenderAction_IsAlphaTest(
				(IntPtr)m_HandleContainer.Handle ) == 0 ) nativeReturn = false; else  nativeReturn = true;
			return nativeReturn;
		}

		public void ResetFrameCounter()
		{
			// Same as calling ResetFrameCounter(0).
			MC.Inventor2005Wrapper.SoGLRenderAction_ResetFrameCounter(
				(IntPtr)m_HandleContainer.Handle,
				(uint)0 );
		}

		public void ResetFrameCounter( uint count )
		{
			MC.Inventor2005Wrapper.SoGLRenderAction_ResetFrameCounter(
				(IntPtr)m_HandleContainer.Handle,
				(uint)count );
		}

		public static bool IsSortedLayersSupported()
		{
			bool nativeReturn;
			// Static and passes no action handle, so it can be queried without an instance.
			if ( MC.Inventor2005Wrapper.SoGLRenderAction_IsSortedLayersSupported(
				) == 0 ) nativeReturn = false; else  nativeReturn = true;
			return nativeReturn;
		}

		public uint GetFrameCounter()
		{
			return MC.Inventor2005Wrapper.SoGLRenderAction_GetFrameCounter(
				(IntPtr)m_HandleContainer.Handle );
		}

		public void SetSortedTrianglesNumCaches( int numCaches )
		{
			MC.Inventor2005Wrapper.SoGLRenderAction_SetSortedTrianglesNumCaches(
				(IntPtr)m_HandleContainer.Handle,
				(int)numCaches );
		}

		public int GetSortedTrianglesSortFrequency()
		{
			return MC.Inventor2005Wrapper.SoGLRenderAction_GetSortedTrianglesSortFrequency(
				(IntPtr)m_HandleContainer.Handle );
		}

		public int GetSortedTrianglesNumCaches()
		{
			return MC.Inventor2005Wrapper.SoGLRenderAction_GetSortedTrianglesNumCaches(
				(IntPtr)m_HandleContainer.Handle );
		}

		public InvalidateCacheModes GetInvalidateCacheMode()
		{
			return (InvalidateCacheModes)MC.Inventor2005Wrapper.SoGLRenderAction_GetInvalidateCacheMode(
				(IntPtr)m_HandleContainer.Handle );
		}

		public void SetInvalidateCacheMode( SoGLRenderAction.InvalidateCacheModes icm )
		{
			MC.Inventor2005Wrapper.SoGLRenderAction_SetInvalidateCacheMode(
				(IntPtr)m_HandleContainer.Handle,
				(int)icm );
		}

		public TransparencyTypes GetTransparencyType()
		{
			return (TransparencyTypes)MC.Inventor2005Wrapper.SoGLRenderAction_GetTransparencyType(
				(IntPtr)m_HandleContainer.Handle );
		}

		public void SetTransparencyType( SoGLRenderAction.TransparencyTypes type )
		{
			MC.Inventor2005Wrapper.SoGLRenderAction_SetTransparencyType(
				(IntPtr)m_HandleContainer.Handle,
				(int)type );
		}

		public SbViewportRegion GetLogicalViewportRegion()
		{
			IntPtr nativeReturn =
				MC.Inventor2005Wrapper.SoGLRenderAction_GetLogicalViewportRegion(	(IntPtr)m_HandleContainer.Handle );

			// The returned native pointer is converted through SbViewportRegion.marshall.
			return SbViewportRegion.marshall( nativeReturn );
		}

		/// <summary>
		/// Values are numbered explicitly because they are cast straight to and from the native int
		/// in Get/SetTransparencyType.
		/// </summary>
		public enum TransparencyTypes
		{
			SCREEN_DOOR = 0,
			ADD = 1,
			DELAYED_ADD = 2,
			BLEND = 3,
			DELAYED_BLEND = 4,
			SORTED_OBJECT_ADD = 5,
			SORTED_OBJECT_BLEND = 6,
			SORTED_LAYERS_BLEND = 7,
			DELAYED_SORTED_LAYERS_BLEND = 8,
			SORTED_TRIANGLES_ADD = 9,
			SORTED_TRIANGLES_BLEND = 10,
			SORTED_OBJECT_TRIANGLES_ADD = 11,
			SORTED_OBJECT_TRIANGLES_BLEND = 12,
		}

		/// <summary>
		/// Returned by InvokeAbortCallback; CONTINUE is what it yields when no abort callback is
		/// set.
		/// </summary>
		public enum AbortCodes
		{
			CONTINUE = 0,
			ABORT = 1,
			PRUNE = 2,
			DELAY = 3,
		}

		public delegate AbortCodes AbortUserDataCB( Object userData );
		public delegate AbortCodes AbortCB();

		public enum FastEditSavePolicies
		{
			DISABLE = 0,
			EACH_FRAME = 1,
			WHEN_NEEDED = 2,
		}

		/// <summary>
		/// Implicit values 0, 1 and 2, cast to int in SetInvalidateCacheMode and back in
		/// GetInvalidateCacheMode.
		/// </summary>
		public enum InvalidateCacheModes
		{
			OFF, 
			ONCE,
			ALWAYS,
		}

		public delegate void PassCB();
		public delegate void PassUserDataCB( Object userData );

		// Constructor
		protected internal SoGLRenderAction( SoNetBase.ConstructorCommand c ) : base( c ) 
		{
			// If ExtraConstructor throws, initialized stays false and the finally block disposes
			// the partly built object while the exception still propagates.
			bool initialized = false;
			try
			{
				ExtraConstructor();
				initialized = true;
			}
			finally
			{
				if ( !initialized ) this.Dispose();
			}
		}

		// Copy constructor
		protected internal unsafe SoGLRenderAction( IntPtr obj, SoNetBase.ConstructorCommand c ) : base( SoNetBase.ConstructorCommand.DontCreateInstance )
		{
			bool initialized = false;
			try
			{
				// The native object is wrapped first so that field initialization and the
				// weak-handle registration run against an object that already has its handle.
				SetUnmanagedHandle( obj, false );
				InitializeManagedFields();
				ExtraConstructor();
				initialized = true;
			}
			finally
			{
				if ( !initialized ) this.Dispose();
			}
		}

		public SbViewportRegion GetViewportRegion()
		{
			IntPtr nativeReturn =
				MC.Inventor2005Wrapper.SoGLRenderAction_GetViewportRegion(	(IntPtr)m_HandleContainer.Handle );

			return SbViewportRegion.marshall( nativeReturn );
		}

		public bool IsPassUpdate()
		{
			bool nativeReturn;
			if ( MC.Inventor2005Wrapper.SoGLRenderAction_IsPassUpdate(
				(IntPtr)m_HandleContainer.Handle ) == 0 ) nativeReturn = false; else  nativeReturn = true;
			return nativeReturn;
		}

		public void SetPassUpdate( bool flag )
		{
			int flag_value;
			if ( flag == false ) flag_value = 0; else  flag_value = 1;

			MC.Inventor2005Wrapper.SoGLRenderAction_SetPassUpdate(
				(IntPtr)m_HandleContainer.Handle,
				(int)flag_value );
		}

		public uint GetCacheContext()
		{
			return MC.Inventor2005Wrapper.SoGLRenderAction_GetCacheContext(
				(IntPtr)m_HandleContainer.Handle );
		}

		public void SetCacheContext( uint context )
		{
			MC.Inventor2005Wrapper.SoGLRenderAction_SetCacheContext(
				(IntPtr)m_HandleContainer.Handle,
				(uint)context );
		}

		public int GetNumPasses()
		{
			return MC.Inventor2005Wrapper.SoGLRenderAction_GetNumPasses(
				(IntPtr)m_HandleContainer.Handle );
		}

		public FastEditSavePolicies GetFastEditSavePolicy()
		{
			return (FastEditSavePolicies)MC.Inventor2005Wrapper.SoGLRenderAction_GetFastEditSavePolicy(
				(IntPtr)m_HandleContainer.Handle );
		}

		public void SetFastEditSavePolicy( SoGLRenderAction.FastEditSavePolicies policy )
		{
			MC.Inventor2005Wrapper.SoGLRenderAction_SetFastEditSavePolicy(
				(IntPtr)m_HandleContainer.Handle,
				(int)policy );
		}

		public void SetSmoothing( bool smooth )
		{
			int smooth_value;
			if ( smooth == false ) smooth_value = 0; else  smooth_value = 1;

			MC.Inventor2005Wrapper.SoGLRenderAction_SetSmoothing(
				(IntPtr)m_HandleContainer.Handle,
				(int)smooth_value );
		}

		public void SetNumPasses( int num )
		{
			MC.Inventor2005Wrapper.SoGLRenderAction_SetNumPasses(
				(IntPtr)m_HandleContainer.Handle,
				(int)num );
		}

		public bool IsSmoothing()
		{
			bool nativeReturn;
			if ( MC.Inventor2005Wrapper.SoGLRenderAction_IsSmoothing(
				(IntPtr)m_HandleContainer.Handle ) == 0 ) nativeReturn = false; else  nativeReturn = true;
			return nativeReturn;
		}

		public void SetAbortCallback( AbortUserDataCB cb, Object userData )
		{
			// Registering one callback kind clears the other, so InvokeAbortCallback never has
			// both to choose from; a null cb sends a zero cookie to the native side.
			SetNativeAbordCallback( cb == null );
			this.abortCB = null;
			this.abortUserDataCB = cb;
			this.abortUserData = userData;
		}
		public void SetAbortCallback( AbortCB cb )
		{
			SetNativeAbordCallback( cb == null );
			this.abortCB = cb;
			this.abortUserDataCB = null;
			this.abortUserData = null;
		}
		// The native side calls back Module1.marshal_cb_add_abort_callback with this object's weak reference
		private void SetNativeAbordCallback( bool clear )
		{
			// A true clear sends a zero pointer in place of the weak handle; the second argument
			// is zero in both cases.
			MC.Inventor2005Wrapper.SoGLRenderAction_SetAbortCallback( (IntPtr)m_HandleContainer.Handle, (IntPtr)0, clear ? (IntPtr)0 : (IntPtr)m_weakReference );
		}
		// The native side calls back Module1.marshal_cb_add_pass_callback with this object's weak reference
		private void SetNativePassCallback( bool clear )
		{
			MC.Inventor2005Wrapper.SoGLRenderAction_SetPassCallback( (IntPtr)m_HandleContainer.Handle, (IntPtr)0, clear ? (IntPtr)0 : (IntPtr)m_weakReference );
		}
		/// <summary>
		/// Each field is copied to a local before the null test and the call, so a change between
		/// check and call cannot lead to invoking null. abortCB wins over abortUserDataCB; with
		/// neither set the result is CONTINUE.
		/// </summary>
		internal AbortCodes InvokeAbortCallback()
		{
			AbortCB cb = this.abortCB;
			if ( cb != null )
			{
				return cb();
			}

			AbortUserDataCB cbUserData = this.abortUserDataCB;
			if ( cbUserData != null )
			{
				return cbUserData( this.abortUserData );
			}

			return AbortCodes.CONTINUE;
		}

		public void SetPassCallback( PassUserDataCB cb, Object userData )
		{
			// Same scheme as SetAbortCallback: storing one delegate kind clears the other, and
			// null unregisters natively.
			SetNativePassCallback( cb == null );
			this.passCB = null;
			this.passUserDataCB = cb;
			this.passUserData = userData;
		}
		public void SetPassCallback( PassCB cb )
		{
			SetNativePassCallback( cb == null );
			this.passCB = cb;
			this.passUserDataCB = null;
			this.passUserData = null;
		}
		/// <summary>
		/// Declared here with initializers and reset again in ExtraConstructor.
		/// </summary>
		protected PassCB passCB = null;
		protected PassUserDataCB passUserDataCB = null;
		protected Object passUserData = null;
		/// <summary>
		/// Calls passCB if set; otherwise calls passUserDataCB with passUserData; with neither set
		/// it returns without doing anything.
		/// </summary>
		internal void InvokePassCallback()
		{
			PassCB cb = this.passCB;
			if ( cb != null )
			{
				cb();
				return;
			}

			PassUserDataCB cbUserData = this.passUserDataCB;
			if ( cbUserData != null )
			{
				cbUserData( this.passUserData );
			}
		}

		~SoGLRenderAction()
		{
		}

		protected override void DisposeInternal([MarshalAs(UnmanagedType.U1)] bool disposingManaged )
		{
			// Do not call Destructor if this object is already disposed.
			if ( !m_hasDispose )
			{
				// Clean up the abort and pass callbacks first.
				MC.Inventor2005Wrapper.SoGLRenderAction_SetAbortCallback( (IntPtr)m_HandleContainer.Handle, (IntPtr)0, (IntPtr)0 );
				MC.Inventor2005Wrapper.SoGLRenderAction_SetPassCallback( (IntPtr)m_HandleContainer.Handle, (IntPtr)0, (IntPtr)0 );

				// Now we can safely remove this instance from the manager's weak references
				lock( PanReferenceManager.Instance )
				{
					// The pointer is read before Free because it is the key the manager removes.
					IntPtr handle = (IntPtr)m_weakReference;
					PanReferenceManager.Instance.RemoveWeakReference( handle );
					m_weakReference.Free();
				}

				// Runs only on the first dispose, after the native callbacks are cleared while
				// m_HandleContainer still holds the handle.
				base.DisposeInternal( disposingManaged);
			}
		}
	}
}
