/*
 * Wraps a native multiple-value field of scene paths. Writes call OnSetValue or OnSet1Value before
 * the native call. Reads turn each native path pointer into a managed SoPath through
 * PanObjectManager. SetValues builds a temporary native pointer array from the managed paths,
 * passes it on and frees it. The equality operators settle reference identity and null first,
 * before asking native code to compare two fields.
 */
namespace CYNOVIA.Inventor.Fields
{
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using dllimportAttribute = System.Runtime.InteropServices.DllImportAttribute;
using CYNOVIA.Inventor;
using CYNOVIA.Inventor.Fields;
using CYNOVIA.Inventor.Nodes;
using CYNOVIA.Inventor.Nodekits;
using CYNOVIA.Inventor.Actions;
using CYNOVIA.Inventor.Fonts;
using CYNOVIA.Inventor.Elements;
using CYNOVIA.Inventor.Engines;
using CYNOVIA.Inventor.Events;
using CYNOVIA.Inventor.Details;
using CYNOVIA.Inventor.Draggers;
using CYNOVIA.Inventor.Manips;
using CYNOVIA.Inventor.Misc;
using CYNOVIA.Inventor.Sensors;
using CYNOVIA.Inventor.Subviews;
using CYNOVIA.Inventor.VRMLnodes;

	public class SoMFPath : SoMField
	{
		#region "Constructors"

		unsafe protected internal SoMFPath(SoNetBase.ConstructorCommand c)
			: base(c)
		{
			// no additional constructor code   
		}

		unsafe protected internal SoMFPath(System.IntPtr obj, ConstructorCommand c)
			: base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			global::SoMFPath* oCPtr = (global::SoMFPath*)obj.ToPointer();
			this.SetUnmanagedHandle(new System.IntPtr((void*)oCPtr), false);
			base.InitializeManagedFields();
		}
		#endregion "Constructors"


		#region "Fields"
		GCHandle m_setValuesPointer_data_StrongReference;
		#endregion "Fields"


		#region "Methods"

		protected override void DisposeInternal(bool disposingManaged)
		{
			// Frees the strong reference only if disposal has not already run and a handle is
			// held.
			if (!m_hasDispose && this.m_setValuesPointer_data_StrongReference.IsAllocated)
			{
				this.m_setValuesPointer_data_StrongReference.Free();
			}
			base.DisposeInternal(disposingManaged);
		}

		protected void InitializeManagedFields()
		{
			base.InitializeManagedFields();
		}

		unsafe public static void op_Assign(SoMFPath dst, SoPath newValue)
		{
			dst.OnSetValue();
			System.IntPtr cs_unmanagedCPtr1 = SoNetBase.GetUnmanagedHandle(newValue);
			global::NativeMethods.SoMFPath_Assign((global::SoMFPath*)dst.m_HandleContainer.Handle.ToPointer(), (global::SoPath*)cs_unmanagedCPtr1.ToPointer());
		}

		unsafe public void Set1Value(int index, SoPath newValue)
		{
			this.OnSet1Value(index);
			System.IntPtr cs_unmanagedCPtr1 = SoNetBase.GetUnmanagedHandle(newValue);
			global::NativeMethods.SoMFPath_Set1Value((global::SoMFPath*)this.m_HandleContainer.Handle.ToPointer(), index, (global::SoPath*)cs_unmanagedCPtr1.ToPointer());
		}

		unsafe public int Find(SoPath targetValue, bool addIfNotFound)
		{
			// Returns the native int result. addIfNotFound is sent as 1 or 0, and the one-argument
			// overload below always sends 0.
			return global::NativeMethods.SoMFPath_Find((global::SoMFPath*)this.m_HandleContainer.Handle.ToPointer(), (global::SoPath*)SoNetBase.GetUnmanagedHandle(targetValue).ToPointer(), (addIfNotFound ? 1 : 0));
		}

		unsafe public int Find(SoPath targetValue)
		{
			return global::NativeMethods.SoMFPath_Find((global::SoMFPath*)this.m_HandleContainer.Handle.ToPointer(), (global::SoPath*)SoNetBase.GetUnmanagedHandle(targetValue).ToPointer(), 0);
		}

		unsafe public void FinishEditing()
		{
			global::NativeMethods.SoMFPath_FinishEditing((global::SoMFPath*)this.m_HandleContainer.Handle.ToPointer());
		}

		unsafe public static bool operator !=(SoMFPath dst, SoMFPath otherField)
		{
			// Identical references, including two nulls, are not unequal, and one null against a
			// non-null is always unequal. Only two distinct objects reach the native comparison,
			// where a result of 1 means unequal.
			if ((object)dst == (object)otherField)
			{
				return false;
			}
			if (((object)dst != null) && ((object)otherField != null))
			{
				return global::NativeMethods.SoMFPath_IsNotEqual((global::SoMFPath*)dst.m_HandleContainer.Handle.ToPointer(), (global::SoMFPath*)SoNetBase.GetUnmanagedHandle(otherField).ToPointer()) == 1;
			}
			return true;
		}

		unsafe public void SetValue(SoPath newValue)
		{
			this.OnSetValue();
			System.IntPtr cs_unmanagedCPtr1 = SoNetBase.GetUnmanagedHandle(newValue);
			global::NativeMethods.SoMFPath_SetValue((global::SoMFPath*)this.m_HandleContainer.Handle.ToPointer(), (global::SoPath*)cs_unmanagedCPtr1.ToPointer());
		}

		unsafe public static bool operator ==(SoMFPath dst, SoMFPath otherField)
		{
			// Follows the same steps as operator !=: identity gives true, a single null gives
			// false, and otherwise the native equality result is compared with 1.
			if ((object)dst == (object)otherField)
			{
				return true;
			}
			if (((object)dst != null) && ((object)otherField != null))
			{
				return global::NativeMethods.SoMFPath_IsEqual((global::SoMFPath*)dst.m_HandleContainer.Handle.ToPointer(), (global::SoMFPath*)SoNetBase.GetUnmanagedHandle(otherField).ToPointer()) == 1;
			}
			return false;
		}

		unsafe public SoPath[] GetValues(int start)
		{
			global::SoPath** unmanagedPaths = global::NativeMethods.SoMFPath_GetValues((global::SoMFPath*)this.m_HandleContainer.Handle.ToPointer(), start);
			// The array length is the field's count minus start, so start must lie between 0 and
			// the count; a larger start makes the length negative and the array allocation throws.
			// With 5 paths and start 2, three pointers are read from the returned position.
			int num = global::NativeMethods.SoMField_GetNum((global::SoMField*)this.m_HandleContainer.Handle.ToPointer()) - start;
			SoPath[] array = new SoPath[num];
			for (int i = 0; i < num; i++)
			{
				System.IntPtr obj = new System.IntPtr((void*)unmanagedPaths[i]);
				array[i] = (SoPath)PanObjectManager.GetManagedObjectFor(obj, typeof(SoPath), false);
			}
			return array;
		}

		unsafe public SoPath[] StartEditing()
		{
			global::SoPath** unmanagedPaths = global::NativeMethods.SoMFPath_StartEditing((global::SoMFPath*)this.m_HandleContainer.Handle.ToPointer());
			// Unlike GetValues, this reads the whole field, sized by the current count.
			int num = global::NativeMethods.SoMField_GetNum((global::SoMField*)this.m_HandleContainer.Handle.ToPointer());
			SoPath[] array = new SoPath[num];
			for (int i = 0; i < num; i++)
			{
				System.IntPtr obj = new System.IntPtr((void*)unmanagedPaths[i]);
				array[i] = (SoPath)PanObjectManager.GetManagedObjectFor(obj, typeof(SoPath), false);
			}
			return array;
		}

		unsafe public void SetValues(int start, int num, SoPath[] values)
		{
			uint count = (uint)values.Length;
			// The byte size is the path count times the pointer size, capped at uint.MaxValue
			// instead of overflowing. For example, 3 paths with 8-byte pointers need 24 bytes.
			uint num2 = count <= uint.MaxValue / (uint)sizeof(void*) ? count * (uint)sizeof(void*) : uint.MaxValue;
			global::SoPath** ptr = (global::SoPath**)global::NativeMethods.AllocateMemory(num2);
			for (int i = 0; i < values.Length; i++)
			{
				ptr[i] = (global::SoPath*)SoNetBase.GetUnmanagedHandle(values[i]).ToPointer();
			}
			global::NativeMethods.SoMFPath_SetValues((global::SoMFPath*)this.m_HandleContainer.Handle.ToPointer(), start, num, ptr);
			// The temporary pointer array is freed as soon as the native call returns.
			global::NativeMethods.FreeMemory((void*)ptr);
		}
		#endregion "Methods"
	}
	//end of SoMFPath class 
}
//end of namespace CYNOVIA.Inventor.Fields
