/*
 * Reads the current view volume from a native traversal state. Get passes the state's native
 * handle to Module1.afoc and converts the returned pointer into a managed SbViewVolume through
 * SbViewVolume.marshall. The remaining members only wrap an existing native element and add no
 * fields of their own.
 */
namespace CYNOVIA.Inventor.Elements;

using CYNOVIA.Inventor.Misc;
using System;
using System.Runtime.InteropServices;

public class SoViewVolumeElement : SoReplacedElement
{
	protected void InitializeManagedFields()
	{
		base.InitializeManagedFields();
	}

	public unsafe static SbViewVolume Get(SoState state)
	{
		_ = SoNetBase.ConstructorMutex;
		IntPtr unmanagedHandle = SoNetBase.GetUnmanagedHandle(state);
		global::SbViewVolume* value = global::Module1.afoc((global::SoState*)unmanagedHandle.ToPointer());
		IntPtr instance = new IntPtr((void*)value);
		return SbViewVolume.marshall(instance);
	}

	protected internal SoViewVolumeElement(SoNetBase.ConstructorCommand c)
		: base(c)
	{
	}

	protected internal unsafe SoViewVolumeElement(IntPtr obj, SoNetBase.ConstructorCommand c)
		: base(SoNetBase.ConstructorCommand.DontCreateInstance)
	{
		bool flag = false;
		try
		{
			// Wraps the given pointer without creating a native object; akbj is called if setup
			// throws.
			IntPtr instance = new IntPtr((void*)(global::SoViewVolumeElement*)obj.ToPointer());
			this.SetUnmanagedHandle(instance, false);
			base.InitializeManagedFields();
			flag = true;
		}
		finally
		{
			if (!flag)
			{
				this.akbj();
			}
		}
	}

	public void FinalizeNow()
	{
		System.GC.SuppressFinalize((object)this);
		((SoNetBase)this).FinalizeFailedConstruction();
	}
}
