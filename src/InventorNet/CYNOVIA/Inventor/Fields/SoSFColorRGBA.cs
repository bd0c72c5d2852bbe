/*
 * Wraps a native single color-with-alpha field. SetValue passes the four float components straight
 * to Module1.ahdm. GetValue converts the SbColorRGBA pointer returned by Module1.ahdj into a
 * managed value with SbColorRGBA.marshall. The equality operators settle reference identity and
 * null on the managed side; otherwise they ask native code and count only a result of 1.
 */
namespace CYNOVIA.Inventor.Fields;

using CYNOVIA.Inventor.Misc;
using System;
using System.Runtime.InteropServices;

public class SoSFColorRGBA : SoSField
{
	protected void InitializeManagedFields()
	{
		base.InitializeManagedFields();
	}

	public unsafe void SetValue(float r, float g, float b, float a)
	{
		global::Module1.ahdm((global::SoSFColorRGBA*)this.m_HandleContainer.Handle.ToPointer(), r, g, b, a);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe static bool operator !=(SoSFColorRGBA dst, SoSFColorRGBA otherField)
	{
		IntPtr unmanagedHandle = SoNetBase.GetUnmanagedHandle(otherField);
		// Identical references, including two nulls, are never unequal.
		if ((object)dst == (object)otherField)
		{
			return false;
		}
		if ((object)dst != null && (object)otherField != null)
		{
			IntPtr handle = dst.m_HandleContainer.Handle;
			// With both operands non-null, the result is true only when Module1.ahdl returns
			// exactly 1. If exactly one operand is null, the result is true.
			return global::Module1.ahdl((global::SoSFColorRGBA*)handle.ToPointer(), (global::SoSFColorRGBA*)unmanagedHandle.ToPointer()) == 1;
		}
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe static bool operator ==(SoSFColorRGBA dst, SoSFColorRGBA otherField)
	{
		IntPtr unmanagedHandle = SoNetBase.GetUnmanagedHandle(otherField);
		if ((object)dst == (object)otherField)
		{
			return true;
		}
		if ((object)dst != null && (object)otherField != null)
		{
			IntPtr handle = dst.m_HandleContainer.Handle;
			// Uses Module1.ahdn, a different native function from the one behind !=. If exactly
			// one operand is null, the result is false.
			return global::Module1.ahdn((global::SoSFColorRGBA*)handle.ToPointer(), (global::SoSFColorRGBA*)unmanagedHandle.ToPointer()) == 1;
		}
		return false;
	}

	public unsafe SbColorRGBA GetValue()
	{
		global::SbColorRGBA* value = global::Module1.ahdj((global::SoSFColorRGBA*)this.m_HandleContainer.Handle.ToPointer());
		IntPtr instance = new IntPtr((void*)value);
		return SbColorRGBA.marshall(instance);
	}

	protected internal SoSFColorRGBA(SoNetBase.ConstructorCommand c)
		: base(c)
	{
	}

	protected internal unsafe SoSFColorRGBA(IntPtr obj, SoNetBase.ConstructorCommand c)
		: base(SoNetBase.ConstructorCommand.DontCreateInstance)
	{
		bool flag = false;
		try
		{
			IntPtr instance = new IntPtr((void*)(global::SoSFColorRGBA*)obj.ToPointer());
			this.SetUnmanagedHandle(instance, false);
			base.InitializeManagedFields();
			flag = true;
		}
		finally
		{
			if (!flag)
			{
				this.ajvs();
			}
		}
	}

	public void FinalizeNow()
	{
		System.GC.SuppressFinalize((object)this);
		((SoNetBase)this).FinalizeFailedConstruction();
	}
}
