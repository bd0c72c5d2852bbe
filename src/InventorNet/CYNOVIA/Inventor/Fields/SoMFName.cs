/*
 * Wraps a native SoMField whose values are names. Strings go to native code as ANSI copies in
 * unmanaged memory, and Find and SetValues free those copies once the native call returns. Values
 * come back either as new managed strings from the indexer or as SbNativeStringArray views over
 * native storage from GetValues and StartEditing. The equality operators settle reference identity
 * and null on the managed side before asking native code.
 */
namespace CYNOVIA.Inventor.Fields;

using CYNOVIA.Inventor;
using CYNOVIA.Inventor.Actions;
using CYNOVIA.Inventor.Elements;
using CYNOVIA.Inventor.Manips;
using CYNOVIA.Inventor.Misc;
using CYNOVIA.Inventor.Nodes;
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

public class SoMFName : SoMField
{
	/// <summary>
	/// DisposeInternal releases this handle only when it is allocated and m_hasDispose is false.
	/// </summary>
	private GCHandle m_setValuesPointer_data_StrongReference;

	protected override void DisposeInternal([MarshalAs(UnmanagedType.U1)] bool disposingManaged)
	{
		// IsAllocated is checked because GCHandle.Free throws InvalidOperationException on a
		// handle that was never allocated.
		if (!m_hasDispose && m_setValuesPointer_data_StrongReference.IsAllocated)
		{
			m_setValuesPointer_data_StrongReference.Free();
		}
		// The base class is called whether or not the handle was freed.
		base.DisposeInternal(disposingManaged);
	}

	protected void InitializeManagedFields()
	{
		base.InitializeManagedFields();
	}

	public unsafe void FinishEditing()
	{
		global::Module1.agoh((global::SoMFName*)this.m_HandleContainer.Handle.ToPointer());
	}

	public int Find([In] string targetValue)
	{
		// Looks up without adding, the same as passing false for addIfNotFound.
		return Find(targetValue, false);
	}

	public unsafe int Find([In] string targetValue, [MarshalAs(UnmanagedType.U1)] bool addIfNotFound)
	{
		// The string is copied to unmanaged ANSI memory for the native call and freed right after
		// it; addIfNotFound is passed as 1 or 0.
		IntPtr intPtr = Marshal.StringToHGlobalAnsi(targetValue);
		int result = global::Module1.SoMFName_find((global::SoMFName*)(void*)m_HandleContainer.Handle, (sbyte*)intPtr.ToPointer(), addIfNotFound ? 1 : 0);
		Marshal.FreeHGlobal(intPtr);
		return result;
	}

	public unsafe void SetValues(int start, string[] strings)
	{
		int num;
		// Computes the byte size of the pointer array when strings.Length times IntPtr.Size fits
		// in a uint. For example, 3 strings with 8-byte pointers give 24 bytes.
		if ((long)(uint)strings.Length <= uint.MaxValue / (uint)IntPtr.Size)
		{
			num = strings.Length * IntPtr.Size;
		}
		else
		{
			num = -1;
		}
		sbyte** ptr = (sbyte**)global::Module1.adnk((uint)num);
		int num2 = strings.Length;
		// Keeps every unmanaged copy so that each can be freed after Module1.agom has used it.
		IntPtr[] array = new IntPtr[num2];
		int num3 = 0;
		if (0 < num2)
		{
			do
			{
				IntPtr intPtr = Marshal.StringToHGlobalAnsi(strings[num3]);
				ref IntPtr reference = ref array[num3];
				reference = intPtr;
				// Slot num3 of the native array points at the ANSI copy of strings[num3].
				ptr[num3] = (sbyte*)array[num3].ToPointer();
				num3++;
			}
			while (num3 < strings.Length);
		}
		IntPtr handle = m_HandleContainer.Handle;
		// Writes strings.Length values starting at index start. With an empty array both loops are
		// skipped and the count passed is 0.
		global::Module1.agom((global::SoMFName*)(void*)handle, start, strings.Length, ptr);
		int num4 = 0;
		if (0 < strings.Length)
		{
			do
			{
				// The copies are released only after agom has returned; the pointer array itself
				// then goes to Module1.abxe.
				Marshal.FreeHGlobal(array[num4]);
				num4++;
			}
			while (num4 < strings.Length);
		}
		global::Module1.abxe((void*)ptr);
	}

	public unsafe string this[int i]
	{
		get
		{
			IntPtr handle = m_HandleContainer.Handle;
			// new string copies the characters, so the result does not depend on the native
			// storage afterwards.
			return new string(global::Module1.abwt(global::Module1.agoi((global::SoMFName*)(void*)handle, i)));
		}
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe static bool operator ==(SoMFName dst, SoMFName otherField)
	{
		IntPtr unmanagedHandle = SoNetBase.GetUnmanagedHandle(otherField);
		// The same reference, including two nulls, counts as equal without any native call.
		if ((object)dst == (object)otherField)
		{
			return true;
		}
		if ((object)dst != null && (object)otherField != null)
		{
			IntPtr handle = dst.m_HandleContainer.Handle;
			// Only a native result of exactly 1 counts as equal; if exactly one operand is null,
			// the result is false.
			return global::Module1.agop((global::SoMFName*)(void*)handle, (global::SoMFName*)(void*)unmanagedHandle) == 1;
		}
		return false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe static bool operator !=(SoMFName dst, SoMFName otherField)
	{
		IntPtr unmanagedHandle = SoNetBase.GetUnmanagedHandle(otherField);
		if ((object)dst == (object)otherField)
		{
			return false;
		}
		if ((object)dst != null && (object)otherField != null)
		{
			IntPtr handle = dst.m_HandleContainer.Handle;
			// Mirrors == but calls Module1.agok. One null operand gives true, and only a native
			// result of 1 counts as unequal.
			return global::Module1.agok((global::SoMFName*)(void*)handle, (global::SoMFName*)(void*)unmanagedHandle) == 1;
		}
		return true;
	}

	protected internal SoMFName(SoNetBase.ConstructorCommand c)
		: base(c)
	{
	}

	protected internal unsafe SoMFName(IntPtr obj, SoNetBase.ConstructorCommand c)
		: base(SoNetBase.ConstructorCommand.DontCreateInstance)
	{
		bool flag = false;
		try
		{
			IntPtr instance = (IntPtr)(global::SoMFName*)obj.ToPointer();
			SetUnmanagedHandle(instance, false);
			base.InitializeManagedFields();
			flag = true;
		}
		finally
		{
			if (!flag)
			{
				ajwp();
			}
		}
	}

	public unsafe SbNativeStringArray GetValues(int start)
	{
		global::SoMFName* ptr = (global::SoMFName*)(void*)m_HandleContainer.Handle;
		// Accepts start from 0 to count minus 1, with the count taken from Module1.agky. An empty
		// field therefore throws for every start.
		if (start >= 0 && start < global::Module1.agky((global::SoMField*)ptr))
		{
			// The view covers count minus start elements: with 5 values and start 2 it spans 3.
			return new SbNativeStringArray((void*)global::Module1.agor(ptr, start), global::Module1.agky((global::SoMField*)ptr) - start, SbNativeStringArray.NativeType.SbName);
		}
		throw new IndexOutOfRangeException();
	}

	public unsafe SbNativeStringArray StartEditing()
	{
		global::SoMFName* ptr = (global::SoMFName*)(void*)m_HandleContainer.Handle;
		// Unlike GetValues, this view starts at the first value and spans the whole count.
		return new SbNativeStringArray((void*)global::Module1.agoq(ptr), global::Module1.agky((global::SoMField*)ptr), SbNativeStringArray.NativeType.SbName);
	}

	public void FinalizeNow()
	{
		System.GC.SuppressFinalize((object)this);
		((SoNetBase)this).FinalizeFailedConstruction();
	}
}
