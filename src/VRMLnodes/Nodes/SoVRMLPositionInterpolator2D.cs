/*
 * Exposes a native two-dimensional position interpolator's key list and key-value list as managed
 * field wrappers. Each wrapper is placed at a fixed byte offset from the node's handle, and the
 * base setup follows. The pointer constructor runs this setup right after storing the handle.
 */
namespace CYNOVIA.Inventor.VRMLnodes
{
using System;
using CYNOVIA.Inventor;
using CYNOVIA.Inventor.Fields;
using CYNOVIA.Inventor.Nodes;

	public class SoVRMLPositionInterpolator2D : SoVRMLInterpolator
	{
		public SoMFFloat key;
		public SoMFVec2f keyValue;

		protected new void InitializeManagedFields()
		{
			IntPtr ptr = default(IntPtr);
			// key is at handle plus 252 and keyValue at plus 312. Both need the handle set first.
			ptr = base.m_HandleContainer.Handle + 252;
			key = new SoMFFloat(ptr, SoNetBase.ConstructorCommand.CreateFromInstance);
			IntPtr ptr2 = default(IntPtr);
			ptr2 = base.m_HandleContainer.Handle + 312;
			keyValue = new SoMFVec2f(ptr2, SoNetBase.ConstructorCommand.CreateFromInstance);
			base.InitializeManagedFields();
		}

		protected internal SoVRMLPositionInterpolator2D(SoNetBase.ConstructorCommand c) : base(c)
		{
		}

		protected internal unsafe SoVRMLPositionInterpolator2D(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			bool succeeded = false;
			 try
			{
				SetUnmanagedHandle(((IntPtr)(void*)((IntPtr)obj.ToPointer())), false);
				// Uses the class's own setup, so both wrappers exist before succeeded is set. If
				// it throws, the partly built wrapper is disposed.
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
