/*
 * Adds node-level override control and exposes the native boundingBoxIgnoring field as a managed
 * SoSFBool that points into the native node's own memory.
 */
namespace CYNOVIA.Inventor.Nodes
{
using System;
using System.Runtime.InteropServices;
using CYNOVIA.Inventor.Fields;

	public class SoNode : SoFieldContainer
	{
		protected unsafe override void InitializeManagedFields()
		{
			// The wrapper is built over the address 76 bytes past this node's native handle, so it
			// refers to that native storage instead of holding its own value; the handle must
			// already be set when this runs.
			boundingBoxIgnoring = new SoSFBool(new IntPtr((void*)((byte*)m_HandleContainer.Handle.ToPointer() + 76)),SoNetBase.ConstructorCommand.CreateFromInstance);
			base.InitializeManagedFields();
		}

		public unsafe void SetOverride([MarshalAs(UnmanagedType.U1)] bool state)
		{
			global::Module1.SoNode_setOverride((global::SoNode*)m_HandleContainer.Handle.ToPointer(),(state ? 1 : 0));
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool IsOverride()
		{
			return 0 != global::Module1.SoNode_isOverride((global::SoNode*)m_HandleContainer.Handle.ToPointer());
		}

		public CYNOVIA.Inventor.Fields.SoSFBool boundingBoxIgnoring;

		protected internal SoNode( SoNetBase.ConstructorCommand c ) : base ( c )
		{
		}

		protected internal unsafe SoNode(IntPtr obj, SoNetBase.ConstructorCommand c) : base ( SoNetBase.ConstructorCommand.DontCreateInstance )
		{
			SetUnmanagedHandle(new IntPtr((global::SoNode*)obj.ToPointer()),false);
			// Builds the same field wrapper inline right after the handle is installed, then runs
			// the base class's field setup.
			boundingBoxIgnoring = new SoSFBool(new IntPtr((void*)((byte*)m_HandleContainer.Handle.ToPointer() + 76)),SoNetBase.ConstructorCommand.CreateFromInstance);
			base.InitializeManagedFields();
		}

	}
}
