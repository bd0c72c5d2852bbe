/*
 * Wraps a native output object and releases it through a scheduled delete rather than inline.
 * DisposeInternal hands the handle container and a static delete delegate to
 * PanObjectManager.ScheduleDelete, and the delegate frees the pointer with Module1.delete. The
 * base DisposeInternal then finishes the dispose.
 */
namespace CYNOVIA.Inventor
{
using System;
using System.Runtime.InteropServices;
using CYNOVIA.Inventor;
using CYNOVIA.Inventor.Elements;
using CYNOVIA.Inventor.Misc;

	public partial class SoOutput : SoNetBase
	{
		/// <summary>
		/// A static field, so the delegate stays reachable for as long as the type is loaded,
		/// however long the scheduled delete waits.
		/// </summary>
		protected static DeleteDelegate deleteDelegate = new DeleteDelegate(SoOutputDelete);

		protected static unsafe void SoOutputDelete(IntPtr handle) { Module1.delete(handle.ToPointer()); }

		protected override void DisposeInternal([MarshalAs(UnmanagedType.U1)] bool disposingManaged)
		{
			// Schedules deletion only when m_hasDispose is false, this wrapper is marked to delete
			// its native object, and the handle is nonzero.
			if (!m_hasDispose && m_deleteUnmanagedWhenDisposing && m_HandleContainer.Handle != IntPtr.Zero)
			{
				PanObjectManager.ScheduleDelete(deleteDelegate, m_HandleContainer, GetType());
			}
			// Runs in every case, whether or not a delete was scheduled.
			base.DisposeInternal(disposingManaged);
		}

		protected void InitializeManagedFields()
		{
		}

		[return: MarshalAs(UnmanagedType.U1)]
		unsafe public bool IsWritingForScaleViz()
		{
			return (Module1.SoOutput_isWritingForScaleViz(((IntPtr)(void*)m_HandleContainer.Handle)) != 0);
		}

		protected internal SoOutput(ConstructorCommand c) : base(c)
		{
		}

		/// <summary>
		/// Stores the existing pointer with false and calls no field setup, since this class wraps
		/// no fields.
		/// </summary>
		unsafe protected internal SoOutput(IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.DontCreateInstance)
		{
			bool succeeded = false;
			 try
			{
				SetUnmanagedHandle(((IntPtr)(void*)((IntPtr)obj.ToPointer())), false);
				succeeded = true;
			}
			finally
			{
				if (!succeeded)
				{
					base.Dispose();
				}
			}
		}
		public override void Dispose()
		{
			System.GC.SuppressFinalize(this);
			base.Dispose();
		}
	}
}
