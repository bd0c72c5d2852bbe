/*
 * Wraps a native event, exposing button 1, the Shift, Ctrl and Alt modifiers and the event
 * position through wrapper calls on the unmanaged handle. Bools go out as 0/1, and any nonzero
 * result comes back as true. Disposal frees no native memory directly: when the object owns its
 * native instance and the handle is nonzero, deletion is queued with PanObjectManager through a
 * static delegate that calls Module1.delete. The handle-wrapping constructor only sets the handle
 * and runs no field initialization.
 */
namespace CYNOVIA.Inventor.Events
{
	using System;
	using System.Runtime.InteropServices;
	using MC.Util;


	public partial class SoEvent : SoNetBase
	{
		/// <summary>
		/// One static delegate is shared by every instance, so each scheduled delete refers to the
		/// same object the static field keeps reachable.
		/// </summary>
		protected static SoNetBase.DeleteDelegate deleteDelegate = new DeleteDelegate( SoEventDelete );
		protected static unsafe void SoEventDelete(System.IntPtr handle) { Module1.delete(handle.ToPointer()); }
		protected override void DisposeInternal( [MarshalAs(UnmanagedType.U1)] bool disposingManaged )
		{
			// Scheduling happens at most once, but base.DisposeInternal below runs on every call.
			if ( !m_hasDispose )
			{
				if ( m_deleteUnmanagedWhenDisposing )
				{
					if ( m_HandleContainer.Handle != IntPtr.Zero )
					{
						// The handle container and runtime type are passed along, not just the raw
						// pointer.
						PanObjectManager.ScheduleDelete( deleteDelegate, m_HandleContainer, GetType() );
					}
				}
			}
			base.DisposeInternal( disposingManaged );
		}

		protected void InitializeManagedFields()
		{
		}

		public void SetButton1Down( bool isDown )
		{
			int isDown_value;
			if ( isDown == false ) isDown_value = 0; else  isDown_value = 1;

			MC.Inventor2005Wrapper.SoEvent_SetButton1Down(
				(IntPtr)m_HandleContainer.Handle,
				(int)isDown_value );
		}

		public bool WasShiftDown()
		{
			bool nativeReturn;
			if ( MC.Inventor2005Wrapper.SoEvent_WasShiftDown(
				(IntPtr)m_HandleContainer.Handle ) == 0 ) nativeReturn = false; else  nativeReturn = true;
			return nativeReturn;
		}

		public void SetCtrlDown( bool isDown )
		{
			int isDown_value;
			if ( isDown == false ) isDown_value = 0; else  isDown_value = 1;

			MC.Inventor2005Wrapper.SoEvent_SetCtrlDown(
				(IntPtr)m_HandleContainer.Handle,
				(int)isDown_value );
		}

		public void SetAltDown( bool isDown )
		{
			int isDown_value;
			if ( isDown == false ) isDown_value = 0; else  isDown_value = 1;

			MC.Inventor2005Wrapper.SoEvent_SetAltDown(
				(IntPtr)m_HandleContainer.Handle,
				(int)isDown_value );
		}

		public bool WasCtrlDown()
		{
			bool nativeReturn;
			if ( MC.Inventor2005Wrapper.SoEvent_WasCtrlDown(
				(IntPtr)m_HandleContainer.Handle ) == 0 ) nativeReturn = false; else  nativeReturn = true;
			return nativeReturn;
		}

		public bool WasAltDown()
		{
			bool nativeReturn;
			if ( MC.Inventor2005Wrapper.SoEvent_WasAltDown(
				(IntPtr)m_HandleContainer.Handle ) == 0 ) nativeReturn = false; else  nativeReturn = true;
			return nativeReturn;
		}

		public bool WasButton1Down()
		{
			bool nativeReturn;
			if ( MC.Inventor2005Wrapper.SoEvent_WasButton1Down(
				(IntPtr)m_HandleContainer.Handle ) == 0 ) nativeReturn = false; else  nativeReturn = true;
			return nativeReturn;
		}

		public void SetShiftDown( bool isDown )
		{
			int isDown_value;
			if ( isDown == false ) isDown_value = 0; else  isDown_value = 1;

			MC.Inventor2005Wrapper.SoEvent_SetShiftDown(
				(IntPtr)m_HandleContainer.Handle,
				(int)isDown_value );
		}

		// Constructor
		protected internal SoEvent( SoNetBase.ConstructorCommand c ) : base( c ) 
		{
		}

		// Copy constructor
		protected internal unsafe SoEvent( IntPtr obj, SoNetBase.ConstructorCommand c ) : base( SoNetBase.ConstructorCommand.DontCreateInstance )
		{
			bool initialized = false;
			try
			{
				SetUnmanagedHandle( obj, false );
				initialized = true;
			}
			finally
			{
				if ( !initialized ) this.Dispose();
			}
		}

		public unsafe SbVec2s GetPosition()
		{
			IntPtr nativeReturn =
				MC.Inventor2005Wrapper.SoEvent_GetPosition(	(IntPtr)m_HandleContainer.Handle );

			// The returned native pointer is converted through SbVec2s.marshall.
			return SbVec2s.marshall( nativeReturn );
		}

		~SoEvent()
		{
		}
	}
}
