/*
 * Wraps a native tracker event so managed code can read its orientation and 3D position and set
 * its orientation. Every call goes through NativeMethods on the pointer held in m_HandleContainer,
 * so a constructor has to set that handle before any getter or setter runs. The pointer
 * constructor attaches to an existing native event, and Dispose calls FinalizeInstance directly.
 */
namespace CYNOVIA.Inventor.Events
{
using System;
using Microsoft.VisualC;
using CYNOVIA.Inventor.Actions;
using CYNOVIA.Inventor.Engines;
using CYNOVIA.Inventor.Exceptions;
using CYNOVIA.Inventor.Fields;
using CYNOVIA.Inventor.GeomBundles;
using CYNOVIA.Inventor.Mathematical;
using CYNOVIA.Inventor.Matrices;
using CYNOVIA.Inventor.Nodes;
using CYNOVIA.Inventor.Projectors;
using CYNOVIA.Inventor.Renderers;
using CYNOVIA.Inventor.Scene;
using CYNOVIA.Inventor.Sound;

	public class SoTrackerEvent : SoEvent
	{
		protected void InitializeManagedFields()
		{
			base.InitializeManagedFields();
		}

		public unsafe SbRotation GetOrientation()
		{
			// The native pointer goes straight to SbRotation.marshall, which builds the managed
			// rotation from it.
			global::SbRotation* value = NativeMethods.SoTrackerEvent_GetOrientation((global::SoTrackerEvent*)m_HandleContainer.Handle.ToPointer());
			IntPtr obj = new IntPtr(value);
			return SbRotation.marshall(obj);
		}

		public unsafe void SetOrientation(float x, float y, float z)
		{
			NativeMethods.SoTrackerEvent_SetOrientation((global::SoTrackerEvent*)m_HandleContainer.Handle.ToPointer(), x, y, z);
		}

		protected internal SoTrackerEvent(SoNetBase.ConstructorCommand c)
			: base(c)
		{
		}

		protected unsafe internal SoTrackerEvent(IntPtr obj, SoNetBase.ConstructorCommand c)
			: base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			// flag becomes true only after the handle is set and the fields are bound, so a throw
			// before that makes the finally block call FinalizeInstance on the half-built wrapper.
			bool flag = false;
			try
			{
				global::SoTrackerEvent* ptr = (global::SoTrackerEvent*)obj.ToPointer();
				IntPtr unmanagedHandle = new IntPtr(ptr);
				SetUnmanagedHandle(unmanagedHandle, false);
				base.InitializeManagedFields();
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					FinalizeInstance();
				}
			}
		}

		public unsafe SbVec3f GetPosition3()
		{
			global::SbVec3f* value = NativeMethods.SoTrackerEvent_GetPosition3((global::SoTrackerEvent*)m_HandleContainer.Handle.ToPointer());
			IntPtr obj = new IntPtr(value);
			return SbVec3f.marshall(obj);
		}

		public void Dispose()
		{
			// SuppressFinalize takes this object off the finalization queue, so after
			// FinalizeInstance has run here the garbage collector will not call its finalizer.
			GC.SuppressFinalize(this);
			FinalizeInstance();
		}
	}
}
