/*
 * Wraps a native spot light node and exposes three of its fields, name, shader and options, as
 * managed field objects built over memory at fixed byte offsets inside the native object. The
 * pointer constructor sets the handle and then calls InitializeManagedFields, which creates these
 * wrappers before the base class initializes its own. If either step throws, the finally block
 * calls akay.
 */
namespace CYNOVIA.Inventor.DirectViznodes;

using CYNOVIA.Inventor;
using CYNOVIA.Inventor.Actions;
using CYNOVIA.Inventor.Elements;
using CYNOVIA.Inventor.Fields;
using CYNOVIA.Inventor.Manips;
using CYNOVIA.Inventor.Misc;
using CYNOVIA.Inventor.Nodes;
using CYNOVIA.Inventor.VRMLnodes;
using System;

public class SoDirectVizSpotLight : SoVRMLSpotLight
{
	public SoMFString name;

	public SoSFNode shader;

	public SoMFString options;

	protected unsafe void InitializeManagedFields()
	{
		// The offsets 636, 696 and 732 are added to the native object's address, so they must
		// match that object's layout. Each wrapper is created with CreateFromInstance over that
		// memory rather than as a new field.
		IntPtr pointer = (nint)this.m_HandleContainer.Handle.ToPointer() + 636;
		this.name = new SoMFString(pointer, SoNetBase.ConstructorCommand.CreateFromInstance);
		IntPtr pointer2 = (nint)this.m_HandleContainer.Handle.ToPointer() + 696;
		this.shader = new SoSFNode(pointer2, SoNetBase.ConstructorCommand.CreateFromInstance);
		IntPtr pointer3 = (nint)this.m_HandleContainer.Handle.ToPointer() + 732;
		this.options = new SoMFString(pointer3, SoNetBase.ConstructorCommand.CreateFromInstance);
		base.InitializeManagedFields();
	}

	protected internal SoDirectVizSpotLight(SoNetBase.ConstructorCommand c)
		: base(c)
	{
	}

	protected internal unsafe SoDirectVizSpotLight(IntPtr obj, SoNetBase.ConstructorCommand c)
		: base(SoNetBase.ConstructorCommand.DontCreateInstance)
	{
		bool flag = false;
		try
		{
			IntPtr instance = (IntPtr)(global::SoDirectVizSpotLight*)obj.ToPointer();
			SetUnmanagedHandle(instance, false);
			InitializeManagedFields();
			flag = true;
		}
		finally
		{
			if (!flag)
			{
				akay();
			}
		}
	}

	public void FinalizeNow()
	{
		System.GC.SuppressFinalize((object)this);
		((SoNetBase)this).FinalizeFailedConstruction();
	}
}
