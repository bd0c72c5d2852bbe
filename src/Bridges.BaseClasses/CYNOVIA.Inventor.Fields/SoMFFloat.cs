namespace CYNOVIA.Inventor.Fields
{
  using System;
  using System.Runtime.InteropServices;
  
  // No removed interfaces
  // No added interfaces
  
  // No inherited APIs
  
	public unsafe class SoMFFloat : CYNOVIA.Inventor.Fields.SoMField
	{
		/// <summary>
		/// This is the GCHandle that DisposeInternal frees. It must be released at most once, which
		/// is why that code checks IsAllocated.
		/// </summary>
		private System.Runtime.InteropServices.GCHandle m_setValuesPointer_data_StrongReference;
		
		protected override void DisposeInternal([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposingManaged) {
			// The handle is freed only when it is allocated and m_hasDispose is false. The base
			// disposal runs in every case, after the free.
			if (((this.m_hasDispose == false) 
						&& this.m_setValuesPointer_data_StrongReference.IsAllocated)) {
				this.m_setValuesPointer_data_StrongReference.Free();
			}
			base.DisposeInternal(disposingManaged);
		}
		
		/// <summary>
		/// Load settings and apply them to the current wrapper instance or to a new wrapper instance
		/// </summary>
		protected void InitializeManagedFields() {
			base.InitializeManagedFields();
		}
		
		/// <summary>
		/// Starts editing the field and returns a pointer to its data.  By calling this, the application assures that an onSetValue() notification is sent when editing is completed.
		/// </summary>
		public SbNativeFloatArray StartEditing() {
			System.IntPtr nativePtr = this.m_HandleContainer.Handle;
			{
				// The array length is GetNum() at the time of the call. For example, with 5 values
				// it covers 5 floats, and values added later are not covered.
				return new SbNativeFloatArray(Module1.agmi(((global::SoMFFloat*) nativePtr.ToPointer())), ((uint)(this.GetNum())));
			}
		}
		
		/// <summary>
		/// @TAGLANG@ None @TAGLANG@
		/// </summary>
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public static bool operator !=(CYNOVIA.Inventor.Fields.SoMFFloat dst, CYNOVIA.Inventor.Fields.SoMFFloat otherField) {
			bool operatorResult;
			System.IntPtr tempArg0 = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(otherField);
			// The same reference, including both null, counts as not different without any native
			// call.
			if ((((object)dst) == ((object)otherField))) {
				return false;
			}
			if (((((object)dst) != null) 
						&& (((object)otherField) != null))) {
				System.IntPtr nativePtr = dst.m_HandleContainer.Handle;
				{
					// Only a native result of exactly 1 counts as different.
					operatorResult = (Module1.agmn(((global::SoMFFloat*) nativePtr.ToPointer()), ((global::SoMFFloat*) tempArg0.ToPointer())) == 1);
				}
				return operatorResult;
			}
			// When exactly one side is null, the fields are treated as different.
			return true;
		}
		
		/// <summary>
		/// Ends editing the field.  This must only be called after a startEditing() call; it takes no arguments.
		/// </summary>
		public void FinishEditing() {
			System.IntPtr nativePtr = this.m_HandleContainer.Handle;
			{
				Module1.agmj(((global::SoMFFloat*) nativePtr.ToPointer()));
			}
		}
		
		/// <summary>
		/// Searches field for given value and returns index of first occurrence (or −1 if value is not found). If addIfNotFound is TRUE, the value is added to the end of the field if not already found.
		/// </summary>
		public int Find(float targetValue, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool addIfNotFound) {
			int tempArg0;
			if (!addIfNotFound) {
				tempArg0 = 0;
			}
			else {
				tempArg0 = 1;
			}
			int a = tempArg0;
			System.IntPtr nativePtr = this.m_HandleContainer.Handle;
			{
				// addIfNotFound is passed to native code as 0 or 1.
				return Module1.agmo(((global::SoMFFloat*) nativePtr.ToPointer()), targetValue, a);
			}
		}
		
		/// <summary>
		/// @TAGLANG@ None @TAGLANG@
		/// </summary>
		public int Find(float targetValue) {
			System.IntPtr nativePtr = this.m_HandleContainer.Handle;
			{
				// This overload passes 0, so it behaves like Find(value, false) and never appends.
				return Module1.agmo(((global::SoMFFloat*) nativePtr.ToPointer()), targetValue, 0);
			}
		}
		
		/// <summary>
		/// Returns pointer to const data at the given index.
		/// </summary>
		public SbNativeFloatArray GetValues(int start) {
			System.IntPtr nativePtr = this.m_HandleContainer.Handle;
			{
				// The length is GetNum() minus start. For example, 10 values with start 3 gives 7
				// floats. start must lie between 0 and GetNum() for the length to make sense.
				return new SbNativeFloatArray(Module1.agml(((global::SoMFFloat*) nativePtr.ToPointer()), start), ((uint)(this.GetNum() - start)));
			}
		}
		
		/// <summary>
		/// Returns the value at the given index.
		/// </summary>
		public float this[int i] {
			get {
				float retValue;
				System.IntPtr nativePtr = this.m_HandleContainer.Handle;
				{
					retValue = Module1.agmk(((global::SoMFFloat*) nativePtr.ToPointer()), i);
				}
				return retValue;
			}
		}
		
		/// <summary>
		/// Sets field to contain a single value (a copy of data).
		/// </summary>
		[System.Runtime.CompilerServices.SpecialName()]
		public static void op_Assign(CYNOVIA.Inventor.Fields.SoMFFloat dst, float newValue) {
			// OnSetValue is called before the native write, the same order used by SetValue and
			// Set1Value.
			dst.OnSetValue();
			System.IntPtr nativePtr = dst.m_HandleContainer.Handle;
			{
				Module1.agmm(((global::SoMFFloat*) nativePtr.ToPointer()), newValue);
			}
		}
		
		/// <summary>
		/// @TAGLANG@ None @TAGLANG@
		/// </summary>
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public static bool operator ==(CYNOVIA.Inventor.Fields.SoMFFloat dst, CYNOVIA.Inventor.Fields.SoMFFloat otherField) {
			bool operatorResult;
			System.IntPtr tempArg0 = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(otherField);
			// Mirrors operator != : the same reference, including both null, is equal.
			if ((((object)dst) == ((object)otherField))) {
				return true;
			}
			if (((((object)dst) != null) 
						&& (((object)otherField) != null))) {
				System.IntPtr nativePtr = dst.m_HandleContainer.Handle;
				{
					// Only a native result of exactly 1 counts as equal.
					operatorResult = (Module1.agms(((global::SoMFFloat*) nativePtr.ToPointer()), ((global::SoMFFloat*) tempArg0.ToPointer())) == 1);
				}
				return operatorResult;
			}
			// When exactly one side is null, the fields are unequal.
			return false;
		}
		
		/// <summary>
		/// Sets the value at given index.
		/// </summary>
		public void Set1Value(int index, float newValue) {
			// OnSet1Value receives the index before the native write happens.
			this.OnSet1Value(index);
			System.IntPtr nativePtr = this.m_HandleContainer.Handle;
			{
				Module1.agmq(((global::SoMFFloat*) nativePtr.ToPointer()), index, newValue);
			}
		}
		
		/// <summary>
		/// Sets the field to the given value.
		/// </summary>
		public void SetValue(float newValue) {
			this.OnSetValue();
			System.IntPtr nativePtr = this.m_HandleContainer.Handle;
			{
				Module1.agmr(((global::SoMFFloat*) nativePtr.ToPointer()), newValue);
			}
		}
		
		/// <summary>
		/// Constructor called by subclasses
		/// @PRIVATE@
		/// </summary>
		protected internal SoMFFloat(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : 
				base(c) {
		}
		
		/// <summary>
		/// Constructor called by PanObjectManager
		/// </summary>
		protected internal SoMFFloat(System.IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : 
				base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance) {
			bool __fatalCleanup = false;
			try {
				this.SetUnmanagedHandle(new System.IntPtr(((global::SoMFFloat*) obj.ToPointer())), false);
				InitializeManagedFields();
				__fatalCleanup = true;
			}
			finally {
				if ((__fatalCleanup == false)) {
					this.ajwp();
				}
			}
		}
		
		public void ReleaseSoMFFloat() {
			System.GC.SuppressFinalize(this);
			this.FinalizeFailedConstruction();
		}
	}
}
