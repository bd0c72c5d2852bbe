/*
 * Wraps a native VRML EXTERNPROTO field declaration and reports its kind. Instances are built
 * around an existing native pointer through the (IntPtr, ConstructorCommand) constructor, which
 * registers the handle like the other SoBase wrappers.
 */
namespace CYNOVIA.Inventor.VRMLnodes 
{
using System;
using System.Reflection;
using CYNOVIA.Inventor.Misc;

public class SoVRMLEXTERNPROTOField: SoBase
{
public enum Kinds
{
	EXTERNPROTO_FIELD = 0,
	EXTERNPROTO_EXPOSEDFIELD = 1,
	EXTERNPROTO_EVENTIN = 2,
	EXTERNPROTO_EVENTOUT = 3
}

#region Constructors, destructor, static construcor
/// <summary>
/// Declared without override, so it hides the virtual method. SoNetBase code calling
/// InitializeManagedFields does not reach it, but the constructor below does.
/// </summary>
protected void InitializeManagedFields()
{
	base.InitializeManagedFields();
}

protected internal SoVRMLEXTERNPROTOField(ConstructorCommand c) 
	: base(c) { }

unsafe protected internal SoVRMLEXTERNPROTOField(IntPtr obj, ConstructorCommand c)
	: base(ConstructorCommand.DontCreateInstance)
{
	bool result = false;
	try
	{
		SetUnmanagedHandle(new IntPtr((void*)(global::SoVRMLEXTERNPROTOField*)obj.ToPointer()));
		InitializeManagedFields();
		result = true;
	}
	finally
	{
		if (!result)
			this.FinalizeFailedConstruction();
	}
}

public new void FinalizeFailedConstruction()
{
	base.FinalizeFailedConstruction();
}

#endregion

#region Public methods
unsafe public SoVRMLEXTERNPROTOField.Kinds GetFieldKind()
{
	// The native int is cast directly, so a value outside 0 to 3 yields an unnamed Kinds value
	// rather than an exception.
	return (SoVRMLEXTERNPROTOField.Kinds)
		SbBaseDLL.getFieldKind((global::SoVRMLEXTERNPROTOField*)this.m_HandleContainer.Handle.ToPointer());
}
#endregion
}}
