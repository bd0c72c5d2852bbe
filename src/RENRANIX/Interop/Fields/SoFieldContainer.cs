/*
 * Adds field-level operations to the SoBase wrapper. Each native method converts bool arguments to
 * 1 or 0 and passes this container's native pointer, plus another container's handle taken from
 * GetUnmanagedHandle. It turns nonzero int results into true. On an explicit dispose, GetFields
 * enumerates the public SoField members by reflection, and multi-valued fields holding a
 * user-defined buffer are disposed before the SoBase disposal runs.
 */
namespace CYNOVIA.Inventor.Fields
{
using CYNOVIA.Inventor.Misc;
using System;
using System.Reflection;
using System.Runtime.InteropServices;

public partial class SoFieldContainer: SoBase
{

/// <summary>
/// Arbitrary managed payload; no native call in this class ever receives it.
/// </summary>
protected object m_userData;

#region Constructors, destructor, static construcor
private void ExtraConstructor()
{
	this.m_userData = null;
}

protected override void InitializeManagedFields()
{
	base.InitializeManagedFields();
}

protected internal SoFieldContainer(ConstructorCommand c) 
	: base(c)
{
	bool result = false;
	try
	{
		this.ExtraConstructor();
		result = true;
	}
	finally
	{
		if (!result)
			this.FinalizeFailedConstruction();
	}
}

unsafe protected internal SoFieldContainer(IntPtr obj, ConstructorCommand c)
	: base(ConstructorCommand.DontCreateInstance)
{
	bool result = false;
	try
	{
		SetUnmanagedHandle(new IntPtr((void*)(global::SoFieldContainer*)obj.ToPointer()));
		// Runs after the handle is set, and virtual dispatch reaches the most derived override, so
		// overrides can already read UnmanagedHandle.
		this.InitializeManagedFields();
		this.ExtraConstructor();
		result = true;
	}
	finally
	{
		if (!result)
			this.FinalizeFailedConstruction();
	}
}

/// <summary>
/// Forwards to SoBase's version, which suppresses finalization without disposing.
/// </summary>
public new void FinalizeFailedConstruction()
{
	base.FinalizeFailedConstruction();
}

#endregion

#region Public properties

public object UserData 
{
	get { return this.m_userData; }
	set { this.m_userData = value; }
}
#endregion

#region Public methods
[return: MarshalAs(UnmanagedType.U1)]
unsafe public bool EnableNotify([MarshalAs(UnmanagedType.U1)] bool flag)
{
	int flag2;
	if (flag)
		flag2 = 1;
	else
		flag2 = 0;
	int enableNotify;
	enableNotify = flag2;
	return CYNOVIA.Inventor.SoFieldContainerDLL.enableNotify(
		(global::SoFieldContainer*)this.m_HandleContainer.Handle.ToPointer(), enableNotify) !=0;
}

[return: MarshalAs(UnmanagedType.U1)]
unsafe public bool IsNotifyEnabled()
{
	return CYNOVIA.Inventor.SoFieldContainerDLL.isNotifyEnabled((global::SoFieldContainer*)this.m_HandleContainer.Handle.ToPointer()) !=0;
}

unsafe public void CopyFieldValues(SoFieldContainer fc, [MarshalAs(UnmanagedType.U1)] bool copyConnections)
{
	int flag1;
	// A null fc gives IntPtr.Zero, so a null native pointer is passed on.
	IntPtr unmanagedHandle = SoFieldContainer.GetUnmanagedHandle((SoFieldContainer) fc);
	int flag2;
	if (copyConnections)
		flag2 = 1;
	else
		flag2 = 0;
	flag1 = flag2;
	CYNOVIA.Inventor.SoFieldContainerDLL.copyFieldValues(
		(global::SoFieldContainer*)this.m_HandleContainer.Handle.ToPointer(), 
		(global::SoFieldContainer*)unmanagedHandle.ToPointer(), flag1);
}

/// <summary>
/// Behaves like the two-argument overload with copyConnections false.
/// </summary>
unsafe public void CopyFieldValues(SoFieldContainer fc)
{
	IntPtr unmanagedHandle = SoFieldContainer.GetUnmanagedHandle((SoFieldContainer) fc);
	CYNOVIA.Inventor.SoFieldContainerDLL.copyFieldValues(
		(global::SoFieldContainer*)this.m_HandleContainer.Handle.ToPointer(),
		(global::SoFieldContainer*)unmanagedHandle.ToPointer(), 0);
}

[return: MarshalAs(UnmanagedType.U1)]
unsafe public bool FieldsAreEqual(SoFieldContainer fc)
{
	IntPtr unmanagedHandle = SoFieldContainer.GetUnmanagedHandle((SoFieldContainer) fc);
	return CYNOVIA.Inventor.SoFieldContainerDLL.fieldsAreEqual(
		(global::SoFieldContainer*)this.m_HandleContainer.Handle.ToPointer(),
		(global::SoFieldContainer*)unmanagedHandle.ToPointer()) !=0;
}

// appends the fields of this container (the field members that InitializeManagedFields wraps) to the list
public int GetFields(SoFieldList list)
{
	int count = 0;
	// Only public instance fields of the runtime type are seen, and only those typed SoField or a
	// subclass with a non-null value. count takes the value that Append returns for the last match
	// rather than a tally kept here. It stays 0 when nothing matches.
	foreach (FieldInfo field in GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
		if (typeof(SoField).IsAssignableFrom(field.FieldType) && field.GetValue(this) != null)
			count = list.Append((SoField)field.GetValue(this));
	return count;
}

unsafe public void SetToDefaults()
{
	CYNOVIA.Inventor.SoFieldContainerDLL.setToDefaults((global::SoFieldContainer*)this.m_HandleContainer.Handle.ToPointer());
}

[return: MarshalAs(UnmanagedType.U1)]
unsafe public bool HasDefaultValues()
{
	return CYNOVIA.Inventor.SoFieldContainerDLL.hasDefaultValues((global::SoFieldContainer*)this.m_HandleContainer.Handle.ToPointer()) !=0;
}


protected override void DisposeInternal([MarshalAs(UnmanagedType.U1)] bool disposingManaged)
{
	if (!m_hasDispose)
	{
		// Field objects are touched only on an explicit dispose. On the finalizer path, where
		// disposingManaged is false, only the base disposal runs.
		if (disposingManaged)
		{
			// recognize dynamically allocated fields and call Dispose if user defined
			SoFieldList fieldList = new SoFieldList();
			int iNoOfFields = GetFields(fieldList);
			// The loop bound is the value GetFields returned, used as the number of list entries.
			for (int i = 0; i < iNoOfFields; ++i)
			{
				// is it a field?
				if (typeof(SoMField).IsAssignableFrom(fieldList[i].GetType()))
				{
					SoMField field = (SoMField)fieldList[i] ;
					if (field.IsUserDefinedBuffer)
					{
						field.Dispose() ;
					}
				}
			}
		}
		// This call sits inside the m_hasDispose check, so a second call does nothing here.
		base.DisposeInternal(disposingManaged);
	}
}

#endregion

}}
