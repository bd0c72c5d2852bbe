/*
 * Wraps a native VRML box geometry node. It exposes size and solid as field wrappers bound to
 * fixed byte offsets of the native object once an existing native pointer is adopted.
 */
namespace CYNOVIA.Inventor.VRMLnodes
{
using System;
using CYNOVIA.Inventor.Fields;
using CYNOVIA.Inventor.Misc;

	public class SoVRMLBox : SoVRMLGeometry
	{
		public SoSFVec3f size;

		public SoSFBool solid;

		protected new void InitializeManagedFields()
		{
			unsafe
			{
				// Offsets 272 and 316 are tied to the native layout. Base initialization follows
				// these two fields.
				size = new SoSFVec3f(new IntPtr((void*)((byte*)m_HandleContainer.Handle.ToPointer() + 272)), SoNetBase.ConstructorCommand.CreateFromInstance);
				solid = new SoSFBool(new IntPtr((void*)((byte*)m_HandleContainer.Handle.ToPointer() + 316)), SoNetBase.ConstructorCommand.CreateFromInstance);
				base.InitializeManagedFields();
			}
		}

		protected internal SoVRMLBox(SoNetBase.ConstructorCommand c)
			: base(c)
		{
		}

		protected internal unsafe SoVRMLBox(IntPtr obj, SoNetBase.ConstructorCommand c)
			: base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			bool hasCalledCtor = false;
			try
			{
				SetUnmanagedHandle(new IntPtr(obj.ToPointer()), false);
				InitializeManagedFields();
				hasCalledCtor = true;
			}
			finally
			{
				if (!hasCalledCtor)
				{
					KeepManagedReferences();
				}
			}
		}
	}
}
