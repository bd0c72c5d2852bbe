/*
 * Wraps a native multi-value field of 4-component signed-byte vectors. The single and whole-field
 * setters, the indexer and range reads all go through Module1 on the handle. StartEditing and
 * FinishEditing bracket direct access to the native array. The equality operators check managed
 * references and nulls first, then compare field contents in native code.
 */
namespace CYNOVIA.Inventor.Fields
{
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

	public class SoMFVec4b : SoMField
	{
		/// <summary>
		/// Freed in DisposeInternal when it is allocated and m_hasDispose is false.
		/// </summary>
		private GCHandle m_setValuesPointer_data_StrongReference;

		protected override void DisposeInternal([MarshalAs(UnmanagedType.U1)] bool disposingManaged)
		{
			// The IsAllocated check matters because freeing an unallocated GCHandle throws
			// InvalidOperationException.
			if (!m_hasDispose && m_setValuesPointer_data_StrongReference.IsAllocated)
			{
				m_setValuesPointer_data_StrongReference.Free();
			}
			base.DisposeInternal(disposingManaged);
		}

		protected void InitializeManagedFields()
		{
			base.InitializeManagedFields();
		}

		public unsafe void Set1Value(int index, [In] sbyte x, [In] sbyte y, [In] sbyte z, [In] sbyte w)
		{
			// OnSet1Value(index) runs before the native write, in the same way OnSetValue runs
			// before SetValue's write.
			OnSet1Value(index);
			global::SoMFVec4b* value = (global::SoMFVec4b*)m_HandleContainer.Handle.ToPointer();
			Module1.agyv(value, index, x, y, z, w);
		}

		public unsafe void SetValue([In] sbyte x, [In] sbyte y, [In] sbyte z, [In] sbyte w)
		{
			OnSetValue();
			global::SoMFVec4b* value = (global::SoMFVec4b*)m_HandleContainer.Handle.ToPointer();
			Module1.agyw(value, x, y, z, w);
		}

		public unsafe SbVec4b this[int i]
		{
			get
			{
				IntPtr intPtr;
				global::SoMFVec4b* value = (global::SoMFVec4b*)m_HandleContainer.Handle.ToPointer();
				// No bounds check is made here; i goes straight to Module1.agyp, and
				// SbVec4b.marshall builds the result from the returned address.
				global::SbVec4b* ptr = Module1.agyp(value, i);
				intPtr = new IntPtr(ptr);
				return SbVec4b.marshall(intPtr);
			}
		}

		public unsafe SbNativeVec4bArray GetValues(int start)
		{
			global::SoMFVec4b* value = (global::SoMFVec4b*)m_HandleContainer.Handle.ToPointer();
			// The wrapper receives only the pointer from Module1.agyq, with no element count.
			return new SbNativeVec4bArray(Module1.agyq(value, start));
		}

		public unsafe SbNativeVec4bArray StartEditing()
		{
			global::SoMFVec4b* value = (global::SoMFVec4b*)m_HandleContainer.Handle.ToPointer();
			// The length is taken from GetNum() at the time of the call and passed with the
			// pointer from Module1.agyn.
			return new SbNativeVec4bArray(Module1.agyn(value), (uint)GetNum());
		}

		public unsafe void FinishEditing()
		{
			global::SoMFVec4b* value = (global::SoMFVec4b*)m_HandleContainer.Handle.ToPointer();
			Module1.agyo(value);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static unsafe bool operator ==(SoMFVec4b dst, SoMFVec4b otherField)
		{
			bool result;
			IntPtr intPtr;
			IntPtr value = SoNetBase.GetUnmanagedHandle(otherField);
			// The same reference, including both null, gives true before any native call; exactly
			// one null gives false.
			if ((object)dst == otherField)
			{
				return true;
			}
			if ((object)dst != null && (object)otherField != null)
			{
				intPtr = dst.m_HandleContainer.Handle;
				// Counts as equal only when Module1.agyx returns exactly 1.
				result = Module1.agyx((global::SoMFVec4b*)intPtr.ToPointer(), (global::SoMFVec4b*)value.ToPointer()) == 1;
				return result;
			}
			return false;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static unsafe bool operator !=(SoMFVec4b dst, SoMFVec4b otherField)
		{
			bool result;
			IntPtr intPtr;
			IntPtr value = SoNetBase.GetUnmanagedHandle(otherField);
			if ((object)dst == otherField)
			{
				return false;
			}
			if ((object)dst != null && (object)otherField != null)
			{
				intPtr = dst.m_HandleContainer.Handle;
				// Uses its own native function, Module1.agys, instead of negating ==, and gives
				// true only when it returns 1.
				result = Module1.agys((global::SoMFVec4b*)intPtr.ToPointer(), (global::SoMFVec4b*)value.ToPointer()) == 1;
				return result;
			}
			return true;
		}

		protected internal SoMFVec4b(SoNetBase.ConstructorCommand c)
			: base(c)
		{
		}

		/// <summary>
		/// Adopts the pointer without ownership and builds the fields. If either step throws, ajwp
		/// runs.
		/// </summary>
		protected internal unsafe SoMFVec4b(IntPtr obj, SoNetBase.ConstructorCommand c)
			: base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			bool flag = false;
			try
			{
				IntPtr intPtr;
				global::SoMFVec4b* ptr = (global::SoMFVec4b*)(void*)obj;
				intPtr = new IntPtr(ptr);
				SetUnmanagedHandle(intPtr, false);
				InitializeManagedFields();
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

		public void ReleaseInstance()
		{
			GC.SuppressFinalize(this);
			FinalizeFailedConstruction();
		}
	}
}
