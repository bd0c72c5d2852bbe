/*
 * Wraps a native group node that has a single boolean field, multiVolumes. The field is bound at
 * byte offset 212 of the native object, both by InitializeManagedFields and inline in the adopting
 * constructor.
 */
namespace CYNOVIA.VolumeViz.Nodes
{
using System;
using CYNOVIA.Inventor.Fields;
using CYNOVIA.Inventor.Misc;
using CYNOVIA.Inventor.Nodes;

	public class SoVolumeGroup : SoGroup
	{
		public SoSFBool multiVolumes;

		protected new void InitializeManagedFields()
		{
			unsafe
			{
				multiVolumes = new SoSFBool(new IntPtr((void*)((byte*)m_HandleContainer.Handle.ToPointer() + 212)), CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
				base.InitializeManagedFields();
			}
		}

		protected internal SoVolumeGroup(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c)
			: base(c)
		{
		}

		protected internal unsafe SoVolumeGroup(IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c)
			: base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			bool hasCalledCtor = false;
			try
			{
				SetUnmanagedHandle(new IntPtr(obj.ToPointer()), false);
				// This constructor builds the field inline and then calls the base initializer
				// directly. It does not go through InitializeManagedFields, so offset 212 appears
				// twice, and a change to one must be matched in the other.
				multiVolumes = new SoSFBool(new IntPtr((void*)((byte*)m_HandleContainer.Handle.ToPointer() + 212)), CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
				base.InitializeManagedFields();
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
