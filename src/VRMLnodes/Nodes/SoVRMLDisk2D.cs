/*
 * Exposes a native two-dimensional disk geometry's outer radius, inner radius and solid flag as
 * managed field wrappers. Each wrapper sits at a fixed byte offset from the node's handle. The
 * pointer constructor builds them right after storing the handle, and then the base setup runs.
 */
namespace CYNOVIA.Inventor.VRMLnodes
{
using System;
using CYNOVIA.Inventor;
using CYNOVIA.Inventor.Fields;
using CYNOVIA.Inventor.Nodes;

	public class SoVRMLDisk2D : SoVRMLGeometry
	{
		public SoSFFloat outerRadius;
		public SoSFFloat innerRadius;
		public SoSFBool solid;

		protected new void InitializeManagedFields()
		{
			IntPtr ptr = default(IntPtr);
			// The offsets 272, 308 and 344 are 36 bytes apart and depend on the handle already
			// being set.
			ptr = base.m_HandleContainer.Handle + 272;
			outerRadius = new SoSFFloat(ptr, SoNetBase.ConstructorCommand.CreateFromInstance);
			IntPtr ptr2 = default(IntPtr);
			ptr2 = base.m_HandleContainer.Handle + 308;
			innerRadius = new SoSFFloat(ptr2, SoNetBase.ConstructorCommand.CreateFromInstance);
			IntPtr ptr3 = default(IntPtr);
			ptr3 = base.m_HandleContainer.Handle + 344;
			solid = new SoSFBool(ptr3, SoNetBase.ConstructorCommand.CreateFromInstance);
			base.InitializeManagedFields();
		}

		protected internal SoVRMLDisk2D(SoNetBase.ConstructorCommand c) : base(c)
		{
		}

		protected internal unsafe SoVRMLDisk2D(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			bool succeeded = false;
			 try
			{
				SetUnmanagedHandle(((IntPtr)(void*)((IntPtr)obj.ToPointer())), false);
				// Uses the class's own setup, so all three wrappers are in place before succeeded
				// is set. If that setup throws, the partly built wrapper is disposed.
				InitializeManagedFields();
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
