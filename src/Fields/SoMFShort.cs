namespace CYNOVIA.Inventor.Fields
{
	public class SoMFShort : SoMField
	{
		private System.Runtime.InteropServices.GCHandle _setValuesPointer_data_StrongReference;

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

		public SbNativeShortArray StartEditing()
		{
			unsafe
			{
				System.IntPtr HH135e57ee30114af88b1e1a3e563b983c = m_HandleContainer.Handle;
				return new SbNativeShortArray(global::Module1.agqu((global::SoMFShort*)HH135e57ee30114af88b1e1a3e563b983c.ToPointer()), (uint)GetNum());
			}
		}

		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
		public static bool operator !=(SoMFShort dst, SoMFShort otherField)
		{
			unsafe
			{
				System.IntPtr HHe74ab7f47d8d4585bde3ec4c98c61bdc = SoNetBase.GetUnmanagedHandle(otherField);
				if ((object)dst == (object)otherField)
				{
					return false;
				}
				if ((object)dst != null && (object)otherField != null)
				{
					System.IntPtr HHb3c406606f0540baa2b0ddc4a86b9780 = dst.m_HandleContainer.Handle;
					return global::Module1.agqz(
						(global::SoMFShort*)HHb3c406606f0540baa2b0ddc4a86b9780.ToPointer(),
						(global::SoMFShort*)HHe74ab7f47d8d4585bde3ec4c98c61bdc.ToPointer()) == 1;
				}
				return true;
			}
		}

		public void FinishEditing()
		{
			unsafe
			{
				System.IntPtr HH29d10ef8a6b94fbda806e0c6df639ac6 = m_HandleContainer.Handle;
				global::Module1.agqv((global::SoMFShort*)HH29d10ef8a6b94fbda806e0c6df639ac6.ToPointer());
			}
		}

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
				System.IntPtr HH07083d50a1964fe3bb681aa4aa05f52c = m_HandleContainer.Handle;
				return global::Module1.agra(
					(global::SoMFShort*)HH07083d50a1964fe3bb681aa4aa05f52c.ToPointer(),
					targetValue,
					_addIfNotFound);
			}
		}

		public int Find(short targetValue)
		{
			unsafe
			{
				System.IntPtr HHfb6a7b61353b4bb297b9444bd2805903 = m_HandleContainer.Handle;
				return global::Module1.agra(
					(global::SoMFShort*)HHfb6a7b61353b4bb297b9444bd2805903.ToPointer(),
					targetValue,
					0);
			}
		}

		public SbNativeShortArray GetValues(int start)
		{
			unsafe
			{
				System.IntPtr HHc7d4ddd269e6489a884cd16d58428af2 = m_HandleContainer.Handle;
				return new SbNativeShortArray(global::Module1.agqx(
						(global::SoMFShort*)HHc7d4ddd269e6489a884cd16d58428af2.ToPointer(),
						start), (uint)(GetNum() - start));
			}
		}

		public short this[int i]
		{
			get
			{
				unsafe
				{
					System.IntPtr HH6e333a6bd7174af6ae6f9ea994e4433d = m_HandleContainer.Handle;
					return global::Module1.agqw(
						(global::SoMFShort*)HH6e333a6bd7174af6ae6f9ea994e4433d.ToPointer(),
						i);
				}
			}
		}

		[System.Runtime.CompilerServices.SpecialName]
		public static void op_Assign(SoMFShort dst, short newValue)
		{
			unsafe
			{
				dst.OnSetValue();
				System.IntPtr HHa3071f7577014e85b7a3eab530e0ca61 = dst.m_HandleContainer.Handle;
				global::Module1.agqy(
					(global::SoMFShort*)HHa3071f7577014e85b7a3eab530e0ca61.ToPointer(),
					newValue);
			}
		}

		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
		public static bool operator ==(SoMFShort dst, SoMFShort otherField)
		{
			unsafe
			{
				System.IntPtr HH37a08c5642e94ec482aa1492c510db3e = SoNetBase.GetUnmanagedHandle(otherField);
				if ((object)dst == (object)otherField)
				{
					return true;
				}
				if ((object)dst != null && (object)otherField != null)
				{
					System.IntPtr HH0a32be57e2cf4415903acc8780d5abcb = dst.m_HandleContainer.Handle;
					return global::Module1.agre(
						(global::SoMFShort*)HH0a32be57e2cf4415903acc8780d5abcb.ToPointer(),
						(global::SoMFShort*)HH37a08c5642e94ec482aa1492c510db3e.ToPointer()) == 1;
				}
				return false;
			}
		}

		public void Set1Value(int index, short newValue)
		{
			unsafe
			{
				OnSet1Value(index);
				System.IntPtr HH63bcc984e92f4454a167126140ee5830 = m_HandleContainer.Handle;
				global::Module1.agrc(
					(global::SoMFShort*)HH63bcc984e92f4454a167126140ee5830.ToPointer(),
					index,
					newValue);
			}
		}

		public void SetValue(short newValue)
		{
			unsafe
			{
				OnSetValue();
				System.IntPtr HH1dc7b90b6e5e4181862729475e8d4ca3 = m_HandleContainer.Handle;
				global::Module1.agrd(
					(global::SoMFShort*)HH1dc7b90b6e5e4181862729475e8d4ca3.ToPointer(),
					newValue);
			}
		}

		protected internal unsafe SoMFShort(System.IntPtr obj, SoNetBase.ConstructorCommand c)
			: base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
#pragma warning disable 168
			bool OOisInitialized = false;
#pragma warning restore 168

			try
			{
				global::SoMFShort* correctPointer = (global::SoMFShort*)obj.ToPointer();
				System.IntPtr HHf1c1d37ee7a7410e98ac95f2d692084c = new System.IntPtr(correctPointer);
				SetUnmanagedHandle(HHf1c1d37ee7a7410e98ac95f2d692084c, false);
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
