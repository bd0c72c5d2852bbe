namespace CYNOVIA.Inventor.Fields {

	/// <summary>
	/// Multiple-value int64 field.
	/// </summary>
	public  class SoMFInt64 : SoMField {

		/// <summary>
		/// Freed in DisposeInternal only when it has been allocated.
		/// </summary>
		private System.Runtime.InteropServices.GCHandle m_setValuesPointer_data_StrongReference;
		protected override void DisposeInternal ( [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposingManaged ) {
			if (!m_hasDispose && this.m_setValuesPointer_data_StrongReference.IsAllocated)
			this.m_setValuesPointer_data_StrongReference.Free();
			base.DisposeInternal(disposingManaged);
		}

		protected void InitializeManagedFields () {
			base.InitializeManagedFields();
		}
		/// <summary>
		/// More efficient way to get/set multi values referring to underlying data.
		/// </summary>
		public unsafe SbNativeInt64Array StartEditing ()
		{
			unsafe {
				// The array length is taken from GetNum() once, when this is called. Pair it with
				// FinishEditing.
				return new SbNativeInt64Array(global::Module1.agnj(((global::SoMFInt64*)((System.IntPtr)m_HandleContainer.Handle).ToPointer())),((uint)this.GetNum()));
			}
		}
		/// <summary>
		/// If both arguments are the same reference, including both null, the result is false. If
		/// exactly one is null, the result is true. Otherwise only a native result of exactly 1
		/// counts as unequal.
		/// </summary>
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]public static unsafe bool operator != ( SoMFInt64 dst, SoMFInt64 otherField )
		{
			unsafe {
				System.IntPtr otherHandle = SoNetBase.GetUnmanagedHandle(otherField);
				
				// check for null args, etc                                                                                                                  
				if ((object) dst == (object)otherField)
				return false;
				if ((object) dst != null && (object) otherField != null)
				return 1 == global::Module1.agno((global::SoMFInt64*)((System.IntPtr) dst.m_HandleContainer.Handle).ToPointer(), (global::SoMFInt64*)otherHandle.ToPointer());
				return true;
			}
		}
		/// <summary>
		/// For changing many items in this field.
		/// </summary>
		public unsafe void FinishEditing ()
		{
			unsafe {
				global::Module1.agnk(((global::SoMFInt64*)((System.IntPtr)m_HandleContainer.Handle).ToPointer()));
			}
		}
		/// <summary>
		/// Finds value in the array, returning the index of first occurance.
		/// 
		/// </summary>
		/// <param name="targetValue">
		/// Value to find.
		/// 
		/// </param>
		/// <param name="addIfNotFound">
		/// Whether or not to add if not found.
		/// 
		/// </param>
		/// <returns>
		/// Index of value (first occurance).
		/// If not found, and addIfNotFound is false, -1.
		/// If not found, and addIfNotFound is true, index of new value.
		/// </returns>
		public unsafe int Find ( long targetValue, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool addIfNotFound )
		{
			unsafe {
				int _local0;
				if (addIfNotFound) {
					_local0 = 1;
				} else {
					_local0 = 0;
				}
				// The native call takes addIfNotFound as an int, 1 or 0.
				return global::Module1.agnp(((global::SoMFInt64*)((System.IntPtr)m_HandleContainer.Handle).ToPointer()),targetValue,((int)_local0));
			}
		}
		public unsafe int Find ( long targetValue )
		{
			unsafe {
				// Same as Find(targetValue, false): a value that is not found is never added.
				return global::Module1.agnp(((global::SoMFInt64*)((System.IntPtr)m_HandleContainer.Handle).ToPointer()),targetValue,0);
			}
		}
		public unsafe SbNativeInt64Array GetValues ( int start )
		{
			unsafe {
				// The length is the count from start to the end. For example, 10 values with start
				// 4 give 6.
				return new SbNativeInt64Array(global::Module1.agnm(((global::SoMFInt64*)((System.IntPtr)m_HandleContainer.Handle).ToPointer()),start),((uint)(this.GetNum() - start)));
			}
		}
		public unsafe long this [ int i ] {
			get {
				unsafe {
					return global::Module1.agnl(((global::SoMFInt64*)((System.IntPtr)m_HandleContainer.Handle).ToPointer()),i);
				}
			} // get
		}

		/// <summary>
		/// For array item setting, e.g.: 
		/// </summary>

		[System.Runtime.CompilerServices.SpecialName]
		public static unsafe void op_Assign ( SoMFInt64 dst, long newValue )
		{
			unsafe {
				// OnSetValue runs before the native write, so it sees the field as it was before
				// the change.
				dst.OnSetValue();
				global::Module1.agnn(((global::SoMFInt64*)((System.IntPtr) dst.m_HandleContainer.Handle).ToPointer()),newValue);
			}
		}
		/// <summary>
		/// If both arguments are the same reference, including both null, the result is true. If
		/// exactly one is null, the result is false. Otherwise only a native result of exactly 1
		/// counts as equal.
		/// </summary>
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]public static unsafe bool operator == ( SoMFInt64 dst, SoMFInt64 otherField )
		{
			unsafe {
				System.IntPtr otherHandle = SoNetBase.GetUnmanagedHandle(otherField);
				
				// check for null args, etc                                                                                                                  
				if ((object) dst == (object)otherField)
				return true;
				if ((object) dst != null && (object) otherField != null)
				return 1 == global::Module1.agnt((global::SoMFInt64*)((System.IntPtr) dst.m_HandleContainer.Handle).ToPointer(), (global::SoMFInt64*)otherHandle.ToPointer());
				return false;
			}
		}
		public unsafe void Set1Value ( int index, long newValue )
		{
			unsafe {
				// OnSet1Value gets the index before the native write.
				OnSet1Value(index);
				global::Module1.agnr(((global::SoMFInt64*)((System.IntPtr)m_HandleContainer.Handle).ToPointer()),index,newValue);
			}
		}
		public unsafe void SetValue ( long newValue )
		{
			unsafe {
				OnSetValue();
				global::Module1.agns(((global::SoMFInt64*)((System.IntPtr)m_HandleContainer.Handle).ToPointer()),newValue);
			}
		}

		protected internal SoMFInt64 ( SoNetBase.ConstructorCommand c ) : base(c) {
		}

		protected internal unsafe SoMFInt64 (System.IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c)
			: base (CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance) 
		{
			bool haveDoneInit = false;
			try {
				global::SoMFInt64* temp = (global::SoMFInt64*) obj.ToPointer();
				SetUnmanagedHandle ((System.IntPtr) temp, false);
				base.InitializeManagedFields();
				haveDoneInit = true;
			} finally {
				if ( !haveDoneInit )
					ajwp();
			}
		}

		// Call to have someone's explicit implementation of Dispose() called.  Internal use only.
		public void akro () {
			System.GC.SuppressFinalize(this);
			base.FinalizeFailedConstruction();
		}
	}
}
