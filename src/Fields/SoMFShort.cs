/*
 * Wraps a native multi-value field of 16-bit integers. It offers indexed reads, whole-field and
 * single-slot writes, search with optional insertion, and array views over native storage through
 * StartEditing and GetValues. Writes call OnSetValue or OnSet1Value before the native update. The
 * equality operators compare by reference and for null before asking native code. A GCHandle field
 * is released during disposal if it is allocated.
 */
namespace CYNOVIA.Inventor.Fields
{
	public class SoMFShort : SoMField
	{
		private System.Runtime.InteropServices.GCHandle _setValuesPointer_data_StrongReference;

		/// <summary>
		/// Frees the handle only when m_hasDispose is false and the handle is allocated. The base
		/// DisposeInternal is always called afterwards.
		/// </summary>
		protected override void DisposeInternal([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
bool disposingManaged)
		{
			if (!m_hasDispose)
			{
				if (_setValuesPointer_data_StrongReference.IsAllocated)
				{
					_setValuesPointer_data_StrongReference.Free();
				}
			}
			base.DisposeInternal(disposingManaged);
		}

		protected new void InitializeManagedFields()
		{

			base.InitializeManagedFields();
		}

		/// <summary>
		/// Returns a view over the pointer from native code. Its length is read from GetNum() at
		/// the time of the call, so 5 values give a 5-element view. FinishEditing is the matching
		/// native call.
		/// </summary>
		public SbNativeShortArray StartEditing()
		{
			unsafe
			{
				System.IntPtr thisHandle = m_HandleContainer.Handle;
				return new SbNativeShortArray(global::Module1.agqu((global::SoMFShort*)thisHandle.ToPointer()), (uint)GetNum());
			}
		}

		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
		public static bool operator !=(SoMFShort dst, SoMFShort otherField)
		{
			unsafe
			{
				System.IntPtr otherHandle = SoNetBase.GetUnmanagedHandle(otherField);
				if ((object)dst == (object)otherField)
				{
					return false;
				}
				if ((object)dst != null && (object)otherField != null)
				{
					System.IntPtr dstHandle = dst.m_HandleContainer.Handle;
					return global::Module1.agqz(
						(global::SoMFShort*)dstHandle.ToPointer(),
						(global::SoMFShort*)otherHandle.ToPointer()) == 1;
				}
				return true;
			}
		}

		public void FinishEditing()
		{
			unsafe
			{
				System.IntPtr thisHandle = m_HandleContainer.Handle;
				global::Module1.agqv((global::SoMFShort*)thisHandle.ToPointer());
			}
		}

		/// <summary>
		/// addIfNotFound is sent as 0 or 1, and the returned index comes straight from native code.
		/// </summary>
		public int Find(short targetValue, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
bool addIfNotFound)
		{
			int _addIfNotFound;
			unsafe
			{
				if (!addIfNotFound)
				{
					_addIfNotFound = 0;
				}
				else
				{
					_addIfNotFound = 1;
				}
				System.IntPtr thisHandle = m_HandleContainer.Handle;
				return global::Module1.agra(
					(global::SoMFShort*)thisHandle.ToPointer(),
					targetValue,
					_addIfNotFound);
			}
		}

		/// <summary>
		/// Same as Find(targetValue, false).
		/// </summary>
		public int Find(short targetValue)
		{
			unsafe
			{
				System.IntPtr thisHandle = m_HandleContainer.Handle;
				return global::Module1.agra(
					(global::SoMFShort*)thisHandle.ToPointer(),
					targetValue,
					0);
			}
		}

		/// <summary>
		/// Length is GetNum() - start, so 10 values with start 3 give 7 elements. A start past the
		/// end makes the difference negative, and the uint cast wraps it; for example, -2 becomes
		/// 4294967294.
		/// </summary>
		public SbNativeShortArray GetValues(int start)
		{
			unsafe
			{
				System.IntPtr thisHandle = m_HandleContainer.Handle;
				return new SbNativeShortArray(global::Module1.agqx(
						(global::SoMFShort*)thisHandle.ToPointer(),
						start), (uint)(GetNum() - start));
			}
		}

		/// <summary>
		/// The indexer is read-only, and i goes to native code without a managed range check.
		/// </summary>
		public short this[int i]
		{
			get
			{
				unsafe
				{
					System.IntPtr thisHandle = m_HandleContainer.Handle;
					return global::Module1.agqw(
						(global::SoMFShort*)thisHandle.ToPointer(),
						i);
				}
			}
		}

		/// <summary>
		/// C# has no assignment operator overloading, so this is an ordinary static method named
		/// op_Assign. It calls OnSetValue on dst and then writes newValue natively.
		/// </summary>
		[System.Runtime.CompilerServices.SpecialName]
		public static void op_Assign(SoMFShort dst, short newValue)
		{
			unsafe
			{
				dst.OnSetValue();
				System.IntPtr dstHandle = dst.m_HandleContainer.Handle;
				global::Module1.agqy(
					(global::SoMFShort*)dstHandle.ToPointer(),
					newValue);
			}
		}

		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
		public static bool operator ==(SoMFShort dst, SoMFShort otherField)
		{
			unsafe
			{
				System.IntPtr otherHandle = SoNetBase.GetUnmanagedHandle(otherField);
				if ((object)dst == (object)otherField)
				{
					return true;
				}
				if ((object)dst != null && (object)otherField != null)
				{
					System.IntPtr dstHandle = dst.m_HandleContainer.Handle;
					return global::Module1.agre(
						(global::SoMFShort*)dstHandle.ToPointer(),
						(global::SoMFShort*)otherHandle.ToPointer()) == 1;
				}
				return false;
			}
		}

		/// <summary>
		/// OnSet1Value(index) runs before the native write.
		/// </summary>
		public void Set1Value(int index, short newValue)
		{
			unsafe
			{
				OnSet1Value(index);
				System.IntPtr thisHandle = m_HandleContainer.Handle;
				global::Module1.agrc(
					(global::SoMFShort*)thisHandle.ToPointer(),
					index,
					newValue);
			}
		}

		public void SetValue(short newValue)
		{
			unsafe
			{
				OnSetValue();
				System.IntPtr thisHandle = m_HandleContainer.Handle;
				global::Module1.agrd(
					(global::SoMFShort*)thisHandle.ToPointer(),
					newValue);
			}
		}

		/// <summary>
		/// Attaches to an existing native field at obj. If SetUnmanagedHandle or
		/// InitializeManagedFields throws, the finally block calls FinalizeFailedConstruction, and
		/// the exception still propagates.
		/// </summary>
		protected internal unsafe SoMFShort(System.IntPtr obj, SoNetBase.ConstructorCommand c)
			: base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
#pragma warning disable 168
			bool OOisInitialized = false;
#pragma warning restore 168

			try
			{
				global::SoMFShort* correctPointer = (global::SoMFShort*)obj.ToPointer();
				System.IntPtr wrapperHandle = new System.IntPtr(correctPointer);
				SetUnmanagedHandle(wrapperHandle, false);
				InitializeManagedFields();
				OOisInitialized = true;
			}
			finally
			{
				if (OOisInitialized == false)
				{
					base.FinalizeFailedConstruction();
				}
			}
		}

		protected internal SoMFShort(SoNetBase.ConstructorCommand c)
			: base(c)
		{
		}

		public void Finalize()
		{
System.GC.SuppressFinalize(this);
((SoNetBase)this).FinalizeFailedConstruction();
		}
	}
}
