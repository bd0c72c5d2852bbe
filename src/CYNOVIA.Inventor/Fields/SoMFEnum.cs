/*
 * Wraps a native multi-value enum field, with every read, write, search and comparison forwarded
 * to native calls on the held handle. Writes call OnSetValue or OnSet1Value before changing native
 * data. StartEditing, GetValues and the indexer read values directly from native memory. The
 * equality operators compare native contents, after handling identical references and nulls on the
 * managed side.
 */
namespace CYNOVIA.Inventor.Fields
{
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using CYNOVIA.Inventor.Misc;

	public class SoMFEnum : SoMField
	{
		private GCHandle m_setValuesPointer_data_StrongReference;

		/// <summary>
		/// Frees the GC handle only when the object is not yet disposed and the handle is
		/// allocated. The base disposal still runs in every case.
		/// </summary>
		protected override void DisposeInternal([MarshalAs(UnmanagedType.U1)] bool disposingManaged)
		{
			if (!m_hasDispose && m_setValuesPointer_data_StrongReference.IsAllocated)
			{
				m_setValuesPointer_data_StrongReference.Free();
			}
			base.DisposeInternal(disposingManaged);
		}

		protected new void InitializeManagedFields()
		{
			base.InitializeManagedFields();
		}

		public unsafe void FinishEditing()
		{
			Module1.SoMFEnum_finishEditing((global::SoMFEnum*)m_HandleContainer.Handle.ToPointer());
		}

		/// <summary>
		/// The returned array wraps the native pointer, with its length taken from GetNum() at the
		/// moment of the call. FinishEditing is the matching native call.
		/// </summary>
		public unsafe SbNativeInt32Array StartEditing()
		{
			return new SbNativeInt32Array(Module1.SoMFEnum_startEditing((global::SoMFEnum*)m_HandleContainer.Handle.ToPointer()), (uint)GetNum());
		}

		public unsafe int Find(int targetValue, [MarshalAs(UnmanagedType.U1)] bool addIfNotFound)
		{
			return Module1.SoMFEnum_find((global::SoMFEnum*)m_HandleContainer.Handle.ToPointer(), targetValue, addIfNotFound ? 1 : 0);
		}

		/// <summary>
		/// Same as the two-argument overload with addIfNotFound set to false, which passes 0 to the
		/// native side.
		/// </summary>
		public unsafe int Find(int targetValue)
		{
			return Module1.SoMFEnum_find((global::SoMFEnum*)m_HandleContainer.Handle.ToPointer(), targetValue, 0);
		}

		/// <summary>
		/// OnSet1Value(index) is notified before the native write. The same order holds in SetValue
		/// and op_Assign.
		/// </summary>
		public unsafe void Set1Value(int index, int newValue)
		{
			OnSet1Value(index);
			Module1.SoMFEnum_set1Value((global::SoMFEnum*)m_HandleContainer.Handle.ToPointer(), index, newValue);
		}

		public unsafe void SetValue(int newValue)
		{
			OnSetValue();
			Module1.SoMFEnum_setValue((global::SoMFEnum*)m_HandleContainer.Handle.ToPointer(), newValue);
		}

		/// <summary>
		/// The length is the remaining count from start. For example, with 5 values and start 2,
		/// the array holds 3 entries.
		/// </summary>
		public unsafe SbNativeInt32Array GetValues(int start)
		{
			return new SbNativeInt32Array(Module1.SoMFEnum_getValues((global::SoMFEnum*)m_HandleContainer.Handle.ToPointer(), start), (uint)(GetNum() - start));
		}

		public unsafe int this[int i]
		{
			get
			{
				return Module1.SoMFEnum_getValue((global::SoMFEnum*)m_HandleContainer.Handle.ToPointer(), i);
			}
		}

		/// <summary>
		/// Identical references, including two nulls, give true without a native call. If exactly
		/// one side is null the result is false. Otherwise the result is true only when the native
		/// comparison returns 1.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public static unsafe bool operator ==(SoMFEnum dst, SoMFEnum otherField)
		{
			IntPtr unmanagedHandle = SoNetBase.GetUnmanagedHandle(otherField);
			if ((object)dst == (object)otherField)
			{
				return true;
			}
			if ((object)dst != null && (object)otherField != null)
			{
				return Module1.SoMFEnum_isEqual((global::SoMFEnum*)dst.m_HandleContainer.Handle.ToPointer(), (global::SoMFEnum*)unmanagedHandle.ToPointer()) == 1;
			}
			return false;
		}

		/// <summary>
		/// Mirrors ==, so a single null side gives true and identical references give false.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public static unsafe bool operator !=(SoMFEnum dst, SoMFEnum otherField)
		{
			IntPtr unmanagedHandle = SoNetBase.GetUnmanagedHandle(otherField);
			if ((object)dst == (object)otherField)
			{
				return false;
			}
			if ((object)dst != null && (object)otherField != null)
			{
				return Module1.SoMFEnum_isNotEqual((global::SoMFEnum*)dst.m_HandleContainer.Handle.ToPointer(), (global::SoMFEnum*)unmanagedHandle.ToPointer()) == 1;
			}
			return true;
		}

		/// <summary>
		/// A plain static method under the op_Assign name, not a C# operator. It dereferences dst,
		/// so dst must be non-null.
		/// </summary>
		[SpecialName]
		public static unsafe void op_Assign(SoMFEnum dst, int newValue)
		{
			dst.OnSetValue();
			Module1.SoMFEnum_assign((global::SoMFEnum*)dst.m_HandleContainer.Handle.ToPointer(), newValue);
		}

		protected internal SoMFEnum(SoNetBase.ConstructorCommand c)
			: base(c)
		{
		}

		protected internal unsafe SoMFEnum(IntPtr obj, SoNetBase.ConstructorCommand c)
			: base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			bool hasCalledCtor = false;
			try
			{
				SetUnmanagedHandle(new IntPtr(obj.ToPointer()), false);
				InitializeManagedFields();
				hasCalledCtor = true;
			}
			finally
			{
				if (!hasCalledCtor)
				{
					KeepManagedReferences();
				}
			}
		}
	}
}
