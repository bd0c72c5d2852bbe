namespace CYNOVIA.Inventor.Fields
{
using System;
using System.Runtime.InteropServices;

	/// <summary>
	/// Managed wrapper over a native SoMFUByte. Each member casts m_HandleContainer.Handle to the
	/// native type and forwards the call to Module1.
	/// </summary>
	unsafe public class SoMFUByte : SoMField
	{
		#region Fields
	    private GCHandle m_setValuesPointer_data_StrongReference;
		#endregion


		#region Methods

		/// <summary>
		/// Frees the GCHandle before the base dispose runs. The m_hasDispose check stops a second
		/// call from touching the handle again.
		/// </summary>
		protected override void DisposeInternal([MarshalAs(UnmanagedType.U1)] bool disposingManaged)
		{
	        // Libère les références des objets natifs en mode managés
	        if (!m_hasDispose)
	        {
	            // GCHandle.Free throws on a handle that is not allocated, so this guard covers a
	            // handle that was never allocated.
	            if (m_setValuesPointer_data_StrongReference.IsAllocated)
	            {
	                m_setValuesPointer_data_StrongReference.Free();
	            }
	        }
	        base.DisposeInternal(disposingManaged);
		}

		protected void InitializeManagedFields()
		{
			base.InitializeManagedFields();
		}


        /// <summary>
        /// Begins value editing. The method returns the address of the field's data. In the case of SoMFUByte, no editing is required, and the field's data is returned.
        /// </summary>
		public SbNativeByteArray StartEditing()
		{
			IntPtr thisPtr = m_HandleContainer.Handle;
			// The returned view spans GetNum() bytes from the address returned by Module1.agsf. A
			// field with 4 values gives a 4-byte view.
			return new SbNativeByteArray(Module1.agsf((global::SoMFUByte*) thisPtr.ToPointer()), (UInt32) this.GetNum());
		}


		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator !=(SoMFUByte dst, SoMFUByte otherField)
		{
			bool bRes;
			IntPtr dstPtr;
			IntPtr otherFieldPtr = SoNetBase.GetUnmanagedHandle(otherField);
			// The same reference, including both sides null, counts as not different. If only one
			// side is null, the method falls through to return true.
			if ((object)dst == (object)otherField) return false;
			if ((object)dst != null && (object)otherField != null)
			{
				dstPtr = dst.m_HandleContainer.Handle;
				// The native result counts as true only when it equals 1.
				bRes = Module1.agsk((global::SoMFUByte*) dstPtr.ToPointer(), (global::SoMFUByte*) otherFieldPtr.ToPointer()) == 1;
				return bRes;
			}
			return true;
		}


        /// <summary>
        /// Finishes value editing. In the case of SoMFUByte, no editing is required.
        /// </summary>
		public void FinishEditing()
		{
			IntPtr thisPtr = m_HandleContainer.Handle;
			Module1.agsg((global::SoMFUByte*) thisPtr.ToPointer());
		}


        /// <summary>
        /// Determines whether a given value is contained in the field. Will also add the value to the field if it is not found and addIfNotFoundflag is true . The function returns the index of the found/added value, or a -1 if the value is not found (and is not added).
        /// </summary>
		public Int32 Find(byte targetValue, [MarshalAs(UnmanagedType.U1)] bool addIfNotFound)
		{
			// The native side takes an int flag, so true becomes 1 and false becomes 0.
			Int32 var_addIfNotFound = addIfNotFound ? 1 : 0;
			IntPtr thisPtr = m_HandleContainer.Handle;
			return Module1.agsl((global::SoMFUByte*) thisPtr.ToPointer(), (byte) targetValue, (Int32) var_addIfNotFound);
		}


        /// <summary>
        /// Determines whether a given value is contained in the field. Will also add the value to the field if it is not found and addIfNotFoundflag is true . The function returns the index of the found/added value, or a -1 if the value is not found (and is not added).
        /// </summary>
		public Int32 Find(byte targetValue)
		{
			IntPtr thisPtr = m_HandleContainer.Handle;
			// Passing 0 means this overload only searches and never adds.
			return Module1.agsl((global::SoMFUByte*) thisPtr.ToPointer(), (byte) targetValue, (Int32) 0);
		}


        /// <summary>
        /// Returns the address of field values starting at index start . This is the address of the internal field data, so you are NOT allowed to change the values.
        /// </summary>
		public SbNativeByteArray GetValues(Int32 start)
		{
			IntPtr thisPtr = m_HandleContainer.Handle;
			// The length runs from start to the end of the field. With 10 values and start 3, the
			// view holds 7 bytes.
			return new SbNativeByteArray(Module1.agsi((global::SoMFUByte*) thisPtr.ToPointer(), (Int32) start), (UInt32) (this.GetNum() - start));
		}


        /// <summary>
        /// Directly access field values by index. Since the value stored in the field is returned, the value cannot be changed.
        /// </summary>
		public byte this[int i] 
		{
			get 
			{
				IntPtr thisPtr = m_HandleContainer.Handle;
				// Read-only indexer. Changes go through Set1Value or SetValue.
				return Module1.agsh((global::SoMFUByte*) thisPtr.ToPointer(), (Int32) i);
			}
		}


        /// <summary>
        /// Sets the value of the field to newValue. This function causes the field to have exactly one value.
        /// </summary>
		[System.Runtime.CompilerServices.SpecialName]
		public static void op_Assign(SoMFUByte dst, byte newValue)
		{
			// dst is dereferenced first, so it must not be null. OnSetValue runs before the native
			// write, as in SetValue.
			dst.OnSetValue();
			IntPtr dstPtr = dst.m_HandleContainer.Handle;
			Module1.agsj((global::SoMFUByte*) dstPtr.ToPointer(), (byte) newValue);
		}


		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator ==(SoMFUByte dst, SoMFUByte otherField)
		{
			bool bRes;
			IntPtr dstPtr;
			IntPtr otherFieldPtr = SoNetBase.GetUnmanagedHandle(otherField);
			// The same reference, including both sides null, compares equal. If only one side is
			// null, the method returns false below.
			if ((object)dst == (object)otherField) return true;
			if ((object)dst != null && (object)otherField != null)
			{
				dstPtr = dst.m_HandleContainer.Handle;
				bRes = Module1.agsp((global::SoMFUByte*) dstPtr.ToPointer(), (global::SoMFUByte*) otherFieldPtr.ToPointer()) == 1;
				return bRes;
			}
			return false;
		}


        /// <summary>
        /// Sets the value of the given index to newValue . If index is greater than the current size of the field, the field is padded with the last value in the field, until it reaches size index+1.
        /// </summary>
		public void Set1Value(Int32 index, byte newValue)
		{
			// OnSet1Value sees the index before the native write happens.
			OnSet1Value(index);
			IntPtr thisPtr = m_HandleContainer.Handle;
			Module1.agsn((global::SoMFUByte*) thisPtr.ToPointer(), (Int32) index, (byte) newValue);
		}


        /// <summary>
        /// Sets the value of the field to a copy of the passed data. This function causes the field to have exactly one value.
        /// </summary>
		public void SetValue(byte newValue)
		{
			OnSetValue();
			IntPtr thisPtr = m_HandleContainer.Handle;
			Module1.agso((global::SoMFUByte*) thisPtr.ToPointer(), (byte) newValue);
		}



		protected internal SoMFUByte(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(c)
		{
		}

		/// <summary>
		/// c is ignored. The base always gets DontCreateInstance, and the native object comes from
		/// obj.
		/// </summary>
		protected internal SoMFUByte(IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			bool bCleanup = false;
			try
			{
				var p = (global::SoMFUByte*) obj.ToPointer();
				var res = new IntPtr(p);
				SetUnmanagedHandle(res, false);
				InitializeManagedFields();
				// Set only after the handle and fields are in place. Any exception before this
				// leaves it false, so the finally block disposes the partly built wrapper.
				bCleanup = true;
			}
			finally
			{
				if (!bCleanup)
				{
					DisposeSafe();
				}
			}
		}
		#endregion


		#region Finalizer
		/// <summary>
		/// Runs the dispose path only if it has not already run.
		/// </summary>
		~SoMFUByte()
		{
			if (!m_hasDispose)
				DisposeInternal(true);
		}
		#endregion
	}
}
