/*
 * Wraps a native multi-value field of two-string vectors. Reads go through the indexer or
 * GetValues, edits through StartEditing and FinishEditing, and equality through the == and !=
 * operators. Each of these forwards the handle to a Module1 function of matching name and wraps
 * whatever it returns. DisposeInternal releases a held GC handle before the base disposes the
 * rest.
 */
namespace CYNOVIA.Inventor.Fields
{
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
	public class SoMFVec2String : SoMField
	{
		private GCHandle m_setValuesPointer_data_StrongReference;

		/// <summary>
		/// The native result is an integer, and any nonzero value maps to true.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		internal unsafe static bool SoMFVec2String__op_inequality_SoMFVec2String__SoMFVec2String(global::SoMFVec2String* dst, global::SoMFVec2String* otherField)
		{
			return global::Module1.SoMFVec2String__op_inequality_SoMFVec2String__SoMFVec2String(dst, otherField) != 0;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		internal unsafe static bool SoMFVec2String__op_equality_SoMFVec2String__SoMFVec2String(global::SoMFVec2String* dst, global::SoMFVec2String* otherField)
		{
			return global::Module1.SoMFVec2String__op_equality_SoMFVec2String__SoMFVec2String(dst, otherField) != 0;
		}

		/// <summary>
		/// Frees the GC handle only when it is allocated and m_hasDispose is false, because freeing
		/// an unallocated GCHandle throws. The base then disposes the rest.
		/// </summary>
		protected override void DisposeInternal([MarshalAs(UnmanagedType.U1)] bool disposingManaged)
		{
			if (!m_hasDispose && m_setValuesPointer_data_StrongReference.IsAllocated)
			{
				m_setValuesPointer_data_StrongReference.Free();
			}
			base.DisposeInternal(disposingManaged);
		}

		protected internal unsafe SoMFVec2String(ConstructorCommand c)
			: base(c)
		{
		}

		protected internal unsafe SoMFVec2String(IntPtr obj, ConstructorCommand c)
			: base(ConstructorCommand.DontCreateInstance)
		{
			IntPtr ptr = (IntPtr)(void*)obj;
			SetUnmanagedHandle(ptr, false);
			base.InitializeManagedFields();
		}

		protected new void InitializeManagedFields()
		{
			base.InitializeManagedFields();
		}

		public unsafe void FinishEditing()
		{
			IntPtr ptr = m_HandleContainer.Handle;
			SoMFVec2String_FinishEditing((global::SoMFVec2String*)(void*)ptr);
		}

		/// <summary>
		/// The returned array's length is GetNum() at the moment of the call, so any later growth
		/// of the field is not reflected in it.
		/// </summary>
		public unsafe SbNativeVec2StringArray StartEditing()
		{
			IntPtr ptr = m_HandleContainer.Handle;
			return new SbNativeVec2StringArray(SoMFVec2String_StartEditing((global::SoMFVec2String*)(void*)ptr), (uint)GetNum());
		}

		/// <summary>
		/// Unlike StartEditing, this builds the array from the pointer alone, with no length; the
		/// pointer comes from the native call for element start.
		/// </summary>
		public unsafe SbNativeVec2StringArray GetValues(int start)
		{
			IntPtr ptr = m_HandleContainer.Handle;
			return new SbNativeVec2StringArray(SoMFVec2String_GetValues((global::SoMFVec2String*)(void*)ptr, start));
		}

		/// <summary>
		/// Converts the native element pointer for index i into a managed SbVec2String through
		/// SbVec2String.marshall.
		/// </summary>
		public unsafe SbVec2String this[int i]
		{
			get
			{
				IntPtr ptr = m_HandleContainer.Handle;
				global::SbVec2String* num = SoMFVec2String_get_Item((global::SoMFVec2String*)(void*)ptr, i);
				IntPtr ptr2 = (IntPtr)num;
				return SbVec2String.marshall(ptr2);
			}
		}

		/// <summary>
		/// The same reference, including two nulls, gives false, and exactly one null gives true.
		/// Otherwise the native inequality decides.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe static bool operator !=(SoMFVec2String dst, SoMFVec2String otherField)
		{
			IntPtr ptr = SoNetBase.GetUnmanagedHandle(otherField);
			if ((object)dst == (object)otherField)
			{
				return false;
			}
			if ((object)dst != null && (object)otherField != null)
			{
				IntPtr ptr2 = dst.m_HandleContainer.Handle;
				return SoMFVec2String__op_inequality_SoMFVec2String__SoMFVec2String((global::SoMFVec2String*)(void*)ptr2, (global::SoMFVec2String*)(void*)ptr);
			}
			return true;
		}

		/// <summary>
		/// Mirror of !=: the same reference or two nulls gives true, and one null gives false. Two
		/// distinct non-null fields are compared natively.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe static bool operator ==(SoMFVec2String dst, SoMFVec2String otherField)
		{
			IntPtr ptr = SoNetBase.GetUnmanagedHandle(otherField);
			if ((object)dst == (object)otherField)
			{
				return true;
			}
			if ((object)dst != null && (object)otherField != null)
			{
				IntPtr ptr2 = dst.m_HandleContainer.Handle;
				return SoMFVec2String__op_equality_SoMFVec2String__SoMFVec2String((global::SoMFVec2String*)(void*)ptr2, (global::SoMFVec2String*)(void*)ptr);
			}
			return false;
		}

		internal unsafe static void SoMFVec2String_FinishEditing(global::SoMFVec2String* thisRef)
		{
			global::Module1.SoMFVec2String_FinishEditing(thisRef);
		}

		internal unsafe static global::SbVec2String* SoMFVec2String_StartEditing(global::SoMFVec2String* thisRef)
		{
			return global::Module1.SoMFVec2String_StartEditing(thisRef);
		}

		internal unsafe static global::SbVec2String* SoMFVec2String_GetValues(global::SoMFVec2String* thisRef, int start)
		{
			return global::Module1.SoMFVec2String_GetValues(thisRef, start);
		}

		internal unsafe static global::SbVec2String* SoMFVec2String_get_Item(global::SoMFVec2String* thisRef, int i)
		{
			return global::Module1.SoMFVec2String_get_Item(thisRef, i);
		}
	}
}
