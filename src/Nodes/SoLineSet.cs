/*
 * Exposes a native line-set shape's numVertices field as a managed multi-value int32 wrapper. The
 * wrapper is built over the native field at a fixed offset from the node's handle, either by
 * InitializeManagedFields or inline in the pointer constructor. In both cases the base's fields
 * are set up afterwards.
 */
namespace CYNOVIA.Inventor.Nodes
{
using System;
using CYNOVIA.Inventor;
using CYNOVIA.Inventor.Fields;
using CYNOVIA.Inventor.Nodes;

	public class SoLineSet : SoNonIndexedShape
	{
		public SoMFInt32 numVertices;

		protected new void InitializeManagedFields()
		{
			IntPtr ptr = default(IntPtr);
			// The address is the handle plus 492, so the handle must be set before this runs.
			ptr = base.m_HandleContainer.Handle + 492;
			numVertices = new SoMFInt32(ptr, SoNetBase.ConstructorCommand.CreateFromInstance);
			base.InitializeManagedFields();
		}

		protected internal SoLineSet(SoNetBase.ConstructorCommand c) : base(c)
		{
		}

		unsafe protected internal SoLineSet(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			bool succeeded = false;
			 try
			{
				SetUnmanagedHandle(((IntPtr)(void*)((IntPtr)obj.ToPointer())), false);
				// Repeats InitializeManagedFields by hand: the wrapper at the same offset, then
				// the base fields. Both places must keep the same offset.
				IntPtr ptr = default(IntPtr);
				ptr = m_HandleContainer.Handle + 492;
				numVertices = new SoMFInt32(ptr, ConstructorCommand.CreateFromInstance);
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
		public override void Dispose()
		{
			System.GC.SuppressFinalize(this);
			base.Dispose();
		}
	}
}
