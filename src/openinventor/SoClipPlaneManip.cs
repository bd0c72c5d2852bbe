/*
 * Wraps a clip plane manipulator: it binds a managed wrapper for its dragger position field and
 * offers two path-based replace calls. Each call passes the native handles of its arguments to the
 * native side and turns its int result into a bool.
 */
namespace CYNOVIA.Inventor.Manips
{
using CYNOVIA.Inventor.Manips;
using CYNOVIA.Inventor.Nodes;
using System;
using System.Runtime.InteropServices;
using CYNOVIA.Inventor;
using CYNOVIA.Inventor.Fields;
using CYNOVIA.Inventor.Misc;
	public class SoClipPlaneManip : SoClipPlane
	{
		public SoSFVec3f draggerPosition;

		/// <summary>
		/// draggerPosition is bound at offset 292 here and again in the wrapping constructor, so
		/// both places must change together.
		/// </summary>
		protected unsafe override void InitializeManagedFields()
		{
			IntPtr intPtr = base.m_HandleContainer.Handle;
			IntPtr handle = new IntPtr((void*)((byte*)((void*)intPtr) + 292));
			this.draggerPosition = new SoSFVec3f(handle, SoNetBase.ConstructorCommand.CreateFromInstance);
			base.InitializeManagedFields();
		}

		/// <summary>
		/// Returns true when the native call reports nonzero; U1 marshals the result as a single
		/// byte.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool ReplaceNode(SoPath p)
		{
			IntPtr unmanagedHandle = SoNetBase.GetUnmanagedHandle(p);
			IntPtr intPtr = base.m_HandleContainer.Handle;
			int num = Module1.ahks((global::SoClipPlaneManip*)((void*)intPtr), (global::SoPath*)((void*)unmanagedHandle));
			return num != 0;
		}

		/// <summary>
		/// newOne is passed by its native handle alongside the path; a nonzero native result
		/// becomes true.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool ReplaceManip(SoPath p, SoClipPlane newOne)
		{
			IntPtr unmanagedHandle = SoNetBase.GetUnmanagedHandle(p);
			IntPtr unmanagedHandle2 = SoNetBase.GetUnmanagedHandle(newOne);
			IntPtr intPtr = base.m_HandleContainer.Handle;
			int num = Module1.ahkt((global::SoClipPlaneManip*)((void*)intPtr), (global::SoPath*)((void*)unmanagedHandle), (global::SoClipPlane*)((void*)unmanagedHandle2));
			return num != 0;
		}

		protected internal SoClipPlaneManip(SoNetBase.ConstructorCommand c) : base(c)
		{
		}

		protected unsafe internal SoClipPlaneManip(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			bool flag = false;
			try
			{
				IntPtr handle = new IntPtr((void*)((global::SoClipPlaneManip*)((void*)obj)));
				base.SetUnmanagedHandle(handle, false);
				// Inlines InitializeManagedFields and then calls the base version directly, so any
				// derived override is skipped.
				IntPtr intPtr = base.m_HandleContainer.Handle;
				IntPtr handle2 = new IntPtr((void*)((byte*)((void*)intPtr) + 292));
				this.draggerPosition = new SoSFVec3f(handle2, SoNetBase.ConstructorCommand.CreateFromInstance);
				base.InitializeManagedFields();
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					this.akos();
				}
			}
		}

		public void FinalizeClipPlaneManip()
		{
			GC.SuppressFinalize(this);
			base.FinalizeFailedConstruction();
		}
	}
}
