/*
 * Wraps a native multiple-value field of three-integer vectors. Single-value writes pass x, y and
 * z as separate ints after the OnSetValue or OnSet1Value hook. Reads return either one vector
 * through SbVec3i32.marshall or an SbNativeVec3i32Array built over a native pointer. The equality
 * operators follow the same null and identity rules as the other multiple-value field wrappers
 * here.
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

	public class SoMFVec3i32 : SoMField
	{
		#region "Constructors"

		unsafe protected internal SoMFVec3i32(SoNetBase.ConstructorCommand c)
			: base(c)
		{
			// no additional constructor code   
		}

		unsafe protected internal SoMFVec3i32(System.IntPtr obj, ConstructorCommand c)
			: base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			global::SoMFVec3i32* oCPtr = (global::SoMFVec3i32*)obj.ToPointer();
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
			// Frees the held handle only when disposal has not already run and the handle is
			// allocated.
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

		unsafe public void Set1Value(int index, int x, int y, int z)
		{
			this.OnSet1Value(index);
			global::NativeMethods.SoMFVec3i32_Set1Value((global::SoMFVec3i32*)this.m_HandleContainer.Handle.ToPointer(), index, x, y, z);
		}

		/// <summary>
		/// Read-only indexer: native code fetches the element at i and it is marshalled into an
		/// SbVec3i32. There is no setter, so writes go through Set1Value.
		/// </summary>
		unsafe public SbVec3i32 this[int i]
		{
			get
			{
				global::SbVec3i32* ptr = global::NativeMethods.SoMFVec3i32_Get((global::SoMFVec3i32*)this.m_HandleContainer.Handle.ToPointer(), i);
				return SbVec3i32.marshall(new System.IntPtr((void*)ptr));
			}
		}

		unsafe public void SetValue(int x, int y, int z)
		{
			this.OnSetValue();
			global::NativeMethods.SoMFVec3i32_SetValue((global::SoMFVec3i32*)this.m_HandleContainer.Handle.ToPointer(), x, y, z);
		}

		unsafe public SbNativeVec3i32Array GetValues(int start)
		{
			// The array is built from the pointer for position start alone, with no length passed.
			return new SbNativeVec3i32Array((void*)global::NativeMethods.SoMFVec3i32_GetValues((global::SoMFVec3i32*)this.m_HandleContainer.Handle.ToPointer(), start));
		}

		unsafe public SbNativeVec3i32Array StartEditing()
		{
			// The wrapped edit pointer is given the field's current count from GetNum as its
			// length.
			return new SbNativeVec3i32Array((void*)global::NativeMethods.SoMFVec3i32_StartEditing((global::SoMFVec3i32*)this.m_HandleContainer.Handle.ToPointer()), (uint)GetNum());
		}

		unsafe public void FinishEditing()
		{
			global::NativeMethods.SoMFVec3i32_FinishEditing((global::SoMFVec3i32*)this.m_HandleContainer.Handle.ToPointer());
		}

		unsafe public static bool operator ==(SoMFVec3i32 dst, SoMFVec3i32 otherField)
		{
			// Identity, including two nulls, means equal, and a single null means not equal.
			// Otherwise the native result must be 1.
			if ((object)dst == (object)otherField)
			{
				return true;
			}
			if (((object)dst != null) && ((object)otherField != null))
			{
				return global::NativeMethods.SoMFVec3i32_IsEqual((global::SoMFVec3i32*)dst.m_HandleContainer.Handle.ToPointer(), (global::SoMFVec3i32*)SoNetBase.GetUnmanagedHandle(otherField).ToPointer()) == 1;
			}
			return false;
		}

		unsafe public static bool operator !=(SoMFVec3i32 dst, SoMFVec3i32 otherField)
		{
			// The mirror of operator ==: identity gives false, a single null gives true, and
			// otherwise a native result of 1 means unequal.
			if ((object)dst == (object)otherField)
			{
				return false;
			}
			if (((object)dst != null) && ((object)otherField != null))
			{
				return global::NativeMethods.SoMFVec3i32_IsNotEqual((global::SoMFVec3i32*)dst.m_HandleContainer.Handle.ToPointer(), (global::SoMFVec3i32*)SoNetBase.GetUnmanagedHandle(otherField).ToPointer()) == 1;
			}
			return true;
		}
		#endregion "Methods"
	}
	//end of SoMFVec3i32 class 
}
//end of namespace CYNOVIA.Inventor.Fields
