/*
 * Wraps a native field that holds one 2D float vector. SetValue passes x and y straight to ahjd,
 * and GetValue turns the pointer returned by ahja into an SbVec2f with SbVec2f.marshall. The ==
 * and != operators check reference identity and nulls before asking ahje or ahjc. The pointer
 * constructor attaches an existing native field and, if binding fails, releases itself through
 * ajvs.
 */
namespace CYNOVIA.Inventor.Fields
{
using System;
using CYNOVIA.Inventor;
using CYNOVIA.Inventor.Details;
public class SoSFVec2f : SoSField
{
	#region SoSeNodeBase
	protected void InitializeManagedFields()
	{
		base.InitializeManagedFields();
	}
	public unsafe void SetValue(float x, float y)
	{
		// Both components go to the native field in one call.
		global::Module1.ahjd((global::SoSFVec2f *)(m_HandleContainer.Handle.ToPointer()), x, y);
	}
	public static unsafe bool operator!=(SoSFVec2f dst, SoSFVec2f otherField)
	{
		System.IntPtr otherFieldUnManagedHandle = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(otherField);
		// A field compared with itself, or null with null, is never different and needs no native
		// call.
		if ((object)dst == (object)otherField)
			return false;
		if ((object)dst != null && (object)otherField != null)
			return (global::Module1.ahjc((global::SoSFVec2f *)(dst.m_HandleContainer.Handle.ToPointer()), (global::SoSFVec2f *)(otherFieldUnManagedHandle.ToPointer())) == 1);
		return true; //only one field is null
	}
	public static unsafe bool operator==(SoSFVec2f dst, SoSFVec2f otherField)
	{
		System.IntPtr otherFieldUnManagedHandle = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(otherField);
		// Example: v == v is true at once; v == null and null == v skip the native call and return
		// false.
		if ((object)dst == (object)otherField)
			return true;
		if ((object)dst != null && (object)otherField != null)
			return (global::Module1.ahje((global::SoSFVec2f *)(dst.m_HandleContainer.Handle.ToPointer()), (global::SoSFVec2f *)(otherFieldUnManagedHandle.ToPointer())) == 1);
		return false; //only one field is null
	}
	public unsafe SbVec2f GetValue()
	{
		// SbVec2f.marshall builds the managed vector from the native pointer returned by ahja.
		return SbVec2f.marshall(new System.IntPtr((void*)global::Module1.ahja((global::SoSFVec2f *)(m_HandleContainer.Handle.ToPointer()))));
	}
	protected internal SoSFVec2f(ConstructorCommand c)
		: base(c)
	{
	}
	protected internal unsafe SoSFVec2f(System.IntPtr obj, ConstructorCommand c)
		: base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
	{
		bool success = false;
		try
		{
			SetUnmanagedHandle(new System.IntPtr((void*)((global::SoSFVec2f *)obj.ToPointer())), false);
			base.InitializeManagedFields();
			success = true;
		}
		finally
		{
			// in case constructor throw an exception:
			if(!success)
			{
				// Runs only if the handle attach or the base setup threw; the exception is not
				// swallowed.
				ajvs();
			}
		}
	}
	#endregion
	public void FinalizeSFVec2f()
	{
		System.GC.SuppressFinalize(this);
		FinalizeFailedConstruction();
	}
}
}
