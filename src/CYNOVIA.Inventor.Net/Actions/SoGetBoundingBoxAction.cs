/*
 * Wraps a native bounding-box action in a managed class that keeps no state of its own. Each
 * method reads the native pointer from m_HandleContainer.Handle and forwards it to a matching
 * Module1 entry point. Int results become bools, and returned native pointers become managed
 * values through each type's marshall method. Setters and getters reach the same native object, so
 * the reset path, camera-space flag and reset kind all live there.
 */
namespace CYNOVIA.Inventor.Actions
{
using System;
using System.Runtime.InteropServices;
using CYNOVIA.Inventor;
using CYNOVIA.Inventor.Actions;
using CYNOVIA.Inventor.Misc;

	public class SoGetBoundingBoxAction : SoAction
	{
		/// <summary>
		/// The values are sent to native code as ints. ALL is 3, the bitwise OR of BBOX (2) and
		/// TRANSFORM (1).
		/// </summary>
		public enum ResetTypes
		{
			ALL = 3,
			BBOX = 2,
			TRANSFORM = 1
		}

		protected new void InitializeManagedFields()
		{
			base.InitializeManagedFields();
		}

		[return: MarshalAs(UnmanagedType.U1)]
		unsafe public bool IsResetPath()
		{
			// The native call returns an int, and any nonzero value reads as true.
			return (Module1.SoGetBoundingBoxAction_isResetPath(((IntPtr)(void*)m_HandleContainer.Handle)) != 0);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		unsafe public bool IsInCameraSpace()
		{
			return (Module1.SoGetBoundingBoxAction_isInCameraSpace(((IntPtr)(void*)m_HandleContainer.Handle)) != 0);
		}

		unsafe public void SetResetPath(SoPath path, [MarshalAs(UnmanagedType.U1)] bool resetBefore)
		{
			// resetBefore crosses as 1 or 0, and the reset kind is fixed at 3, which is ALL.
			Module1.SoGetBoundingBoxAction_setResetPath(((IntPtr)(void*)m_HandleContainer.Handle), ((IntPtr)(void*)((IntPtr)SoNetBase.GetUnmanagedHandle(path))), (resetBefore ? 1 : 0), 3);
		}

		unsafe public void SetResetPath(SoPath path)
		{
			// Shorthand for resetBefore true and the reset kind ALL, sent as 1 and 3.
			Module1.SoGetBoundingBoxAction_setResetPath(((IntPtr)(void*)m_HandleContainer.Handle), ((IntPtr)(void*)((IntPtr)SoNetBase.GetUnmanagedHandle(path))), 1, 3);
		}

		unsafe public void SetResetPath(SoPath path, [MarshalAs(UnmanagedType.U1)] bool resetBefore, SoGetBoundingBoxAction.ResetTypes what)
		{
			// The enum is cast to int unchanged, so any ResetTypes value, including an unnamed
			// one, reaches native code as is.
			Module1.SoGetBoundingBoxAction_setResetPath(((IntPtr)(void*)m_HandleContainer.Handle), ((IntPtr)(void*)((IntPtr)SoNetBase.GetUnmanagedHandle(path))), (resetBefore ? 1 : 0), ((int)what));
		}

		[return: MarshalAs(UnmanagedType.U1)]
		unsafe public bool IsResetBefore()
		{
			return (Module1.SoGetBoundingBoxAction_isResetBefore(((IntPtr)(void*)m_HandleContainer.Handle)) != 0);
		}

		unsafe public SoGetBoundingBoxAction.ResetTypes GetWhatReset()
		{
			// Casting an int to an enum is unchecked, so a native value outside 1 to 3 still comes
			// back as a ResetTypes.
			return ((SoGetBoundingBoxAction.ResetTypes)Module1.SoGetBoundingBoxAction_getWhatReset(((IntPtr)(void*)m_HandleContainer.Handle)));
		}

		unsafe public SbViewportRegion GetViewportRegion()
		{
			SbViewportRegion result;
			// The native call returns a pointer, and SbViewportRegion.marshall turns it into the
			// managed value that is returned.
			void* value = Module1.SoGetBoundingBoxAction_getViewportRegion(((IntPtr)(void*)m_HandleContainer.Handle));
			IntPtr ptr = new IntPtr(value);
			result = SbViewportRegion.marshall(ptr);
			return result;
		}

		protected internal SoGetBoundingBoxAction(SoNetBase.ConstructorCommand c) : base(c)
		{
		}

		/// <summary>
		/// Wraps an existing native action. The base is told not to create one, and the pointer is
		/// stored with false, where constructors that create their native object pass true. If
		/// storing the pointer or setting up fields throws, the finally disposes the half-built
		/// wrapper before the exception leaves.
		/// </summary>
		protected internal unsafe SoGetBoundingBoxAction(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			bool succeeded = false;
			 try
			{
				SetUnmanagedHandle(((IntPtr)(void*)((IntPtr)obj.ToPointer())), false);
				base.InitializeManagedFields();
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

		unsafe public SbVec3f GetCenter()
		{
			SbVec3f result;
			void* value = Module1.SoGetBoundingBoxAction_getCenter(((IntPtr)(void*)m_HandleContainer.Handle));
			IntPtr ptr = new IntPtr(value);
			result = SbVec3f.marshall(ptr);
			return result;
		}

		unsafe public void SetInCameraSpace([MarshalAs(UnmanagedType.U1)] bool flag)
		{
			Module1.SoGetBoundingBoxAction_setInCameraSpace(((IntPtr)(void*)m_HandleContainer.Handle), (flag ? 1 : 0));
		}

		unsafe public SbXfBox3f GetXfBoundingBox()
		{
			SbXfBox3f result;
			IntPtr ptr = new IntPtr((void*)Module1.SoGetBoundingBoxAction_getXfBoundingBox(((IntPtr)(void*)m_HandleContainer.Handle)));
			result = SbXfBox3f.marshall(ptr);
			return result;
		}
		/// <summary>
		/// Finalization is suppressed before the base releases the native side, so no finalizer
		/// runs later for this object.
		/// </summary>
		public override void Dispose()
		{
			System.GC.SuppressFinalize(this);
			base.Dispose();
		}
	}
}
