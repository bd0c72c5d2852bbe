/*
 * Extends the VRML2 conversion action with one native flag, written and read through Module1 using
 * the object's handle. On the way in, a bool becomes int 1 or 0; on the way out, any nonzero int
 * becomes true.
 */
namespace CYNOVIA.MeshViz.Actions
{
using CYNOVIA.Inventor;
using System.ComponentModel;
using System;
using CYNOVIA.Inventor.Misc;
using CYNOVIA.Inventor.Actions;
using CYNOVIA.Inventor.Fields;
using CYNOVIA.Inventor.Nodes;
	public class PoToVRML2Action : SoToVRML2Action
	{

		protected void InitializeManagedFields()
		{
			base.InitializeManagedFields();
		}

		public unsafe void SetFirstSceneViewSensitive(bool flag)
		{
			int flagValue = flag ? 1 : 0;
			IntPtr handle = m_HandleContainer.Handle;
			Module1.aemc((global::PoToVRML2Action*)handle.ToPointer(), flagValue);
		}

		public unsafe bool IsFirstSceneViewSensitive()
		{
			bool result = default(bool);
			IntPtr handle = m_HandleContainer.Handle;
			// Only zero maps to false, so a native 2 or -1 also reads as true.
			result = (Module1.aemd((global::PoToVRML2Action*)handle.ToPointer()) != 0 ? 1 : 0) != 0;
			return result;
		}

		protected internal PoToVRML2Action(SoNetBase.ConstructorCommand c) : base(c)
		{
		}
		protected internal unsafe PoToVRML2Action(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			// The flag is set only after adoption and field setup succeed. Otherwise ajwv runs in
			// the finally block before the exception propagates.
			bool flag = false;
			try
			{
				SetUnmanagedHandle(new IntPtr(obj.ToPointer()), false);
				InitializeManagedFields();
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					ajwv();
				}
			}
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void alin()
		{
			GC.SuppressFinalize(this);
			base.FinalizeFailedConstruction();
		}

	}
}
