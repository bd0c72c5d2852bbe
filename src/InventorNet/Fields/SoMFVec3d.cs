/*
 * Exposes a native multiple-value field of 3D double vectors to managed code through a handle kept
 * in m_HandleContainer. Each call converts that handle to a typed native pointer and forwards to
 * SoMFVec3dNative. Writes first run the managed hooks OnSetValue or OnSet1Value, then the native
 * setter. Reads come back as SbNativeVec3dArray wrappers over native memory, or as SbVec3d values.
 * The equality operators settle reference and null cases in managed code and hand only two
 * non-null fields to the native comparison.
 */
namespace CYNOVIA.Inventor.Fields
{
using System;
using System.Runtime.InteropServices;

    /// <summary>
    /// Class SoMFVec3d
    /// </summary>
    public unsafe  class SoMFVec3d : SoMField
    {
        /// <summary>
        /// The GCHandle is freed only while m_hasDispose is still false, and only if it was
        /// allocated, so Free is never called on an empty handle. Base teardown then runs in every
        /// case.
        /// </summary>
        protected override void DisposeInternal([MarshalAs(UnmanagedType.U1)] System.Boolean  disposingManaged)
        {
            if (m_hasDispose == false)
            {
                if (m_setValuesPointer_data_StrongReference.IsAllocated)
                    m_setValuesPointer_data_StrongReference.Free();
            }
            base.DisposeInternal(disposingManaged);
        }

        /// <summary>
        /// No field wrappers of its own, so only the base setup runs.
        /// </summary>
        protected override void InitializeManagedFields()
        {
            base.InitializeManagedFields();
        }

        public unsafe  void FinishEditing()
        {
            IntPtr ptr_this = this.m_HandleContainer.Handle;
            SoMFVec3dNative.FinishEditing((global::SoMFVec3d*)ptr_this.ToPointer());
            return ;
        }

        public unsafe  void SetValue(System.Double x, System.Double y, System.Double z)
        {
            // The managed hook runs before the native write, so any managed-side bookkeeping
            // happens before native data changes.
            OnSetValue();
            IntPtr ptr_this = this.m_HandleContainer.Handle;
            SoMFVec3dNative.SetValue((global::SoMFVec3d*)ptr_this.ToPointer(), x, y, z);
            return ;
        }

        public unsafe  void Set1Value(System.Int32 index, System.Double x, System.Double y, System.Double z)
        {
            // The index goes to OnSet1Value first and then unchanged to the native Set1Value; it
            // is not range-checked on the managed side.
            OnSet1Value(index);
            IntPtr ptr_this = this.m_HandleContainer.Handle;
            SoMFVec3dNative.Set1Value((global::SoMFVec3d*)ptr_this.ToPointer(), index, x, y, z);
            return ;
        }

        public unsafe  SbNativeVec3dArray StartEditing()
        {
            IntPtr retVal;
            IntPtr ptr_this = this.m_HandleContainer.Handle;
            retVal =  SoMFVec3dNative.StartEditing((global::SoMFVec3d*)ptr_this.ToPointer());
                // The wrapper's count comes from GetNum() at the moment of the call. For example,
                // a field holding 5 vectors gives a wrapper of count 5 over the pointer returned
                // by the native StartEditing.
                SbNativeVec3dArray __converted_retVal__ = new SbNativeVec3dArray(retVal.ToPointer(), (uint)GetNum());

                return __converted_retVal__;
        }

        /// <summary>
        /// Read-only indexer: the native operator returns a pointer to element i, which
        /// SbVec3d.marshall converts into the returned SbVec3d. i is not checked here.
        /// </summary>
        public unsafe  SbVec3d this[int i]
        {
            get
            {
                global::SbVec3d* __retVal;
                IntPtr ptr_this = this.m_HandleContainer.Handle;
                __retVal =  SoMFVec3dNative.__MCOperatorGet__Array__((global::SoMFVec3d*)ptr_this.ToPointer(), i);
                IntPtr retVal = new System.IntPtr(__retVal);
                return SbVec3d.marshall(retVal);
            }
        }

        public unsafe  SbNativeVec3dArray GetValues(System.Int32 start)
        {
            IntPtr retVal;
            IntPtr ptr_this = this.m_HandleContainer.Handle;
            retVal =  SoMFVec3dNative.GetValues((global::SoMFVec3d*)ptr_this.ToPointer(), start);
                // Unlike StartEditing, the wrapper gets only the pointer for values from start
                // onward, with no element count.
                SbNativeVec3dArray __converted_retVal__ = new SbNativeVec3dArray(retVal.ToPointer());

                return __converted_retVal__;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static unsafe  bool operator !=(SoMFVec3d dst, SoMFVec3d otherField)
        {
            // The same reference, including both null, means "not different" without any native
            // call.
            if (((object)dst == (object)otherField))
                return false;

            if ((object)dst != null && (object)otherField != null) {
                IntPtr ptr_dst = dst.m_HandleContainer.Handle;
                 Int32 __retValue = SoMFVec3dNative.__MCOperatorNotEqual((global::SoMFVec3d*)ptr_dst.ToPointer(), (global::SoMFVec3d*)SoNetBase.GetUnmanagedHandle(otherField).ToPointer());
                // Only an exact native result of 1 counts as true, so 0 or any other value gives
                // false.
                return ((((System.Int32)__retValue)) == 1);
            }
            // Exactly one side is null, so the fields are unequal.
            return true;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static unsafe  bool operator ==(SoMFVec3d dst, SoMFVec3d otherField)
        {
            // The same reference, including both null, is equal without any native call.
            if (((object)dst == (object)otherField))
                return true;

            if ((object)dst != null && (object)otherField != null) {
                IntPtr ptr_dst = dst.m_HandleContainer.Handle;
                 Int32 __retValue = SoMFVec3dNative.__MCOperatorAreEqual((global::SoMFVec3d*)ptr_dst.ToPointer(), (global::SoMFVec3d*)SoNetBase.GetUnmanagedHandle(otherField).ToPointer());
                return ((((System.Int32)__retValue)) == 1);
            }
            // Exactly one side is null, so the fields are not equal.
            return false;
        }

        protected internal SoMFVec3d(SoNetBase.ConstructorCommand c) : base(c) { }

        /// <summary>
        /// Wraps an existing native field: no native instance is created, the pointer is stored
        /// with false as the second argument, and base fields are set up. If anything throws before
        /// failedInCtor is cleared, finally disposes the partly built object and the exception
        /// still propagates.
        /// </summary>
        protected internal SoMFVec3d(System.IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool failedInCtor = true;
            try
            {
                global::SoMFVec3d* native_obj = (global::SoMFVec3d*)obj.ToPointer();
                System.IntPtr __self_native_handle = new System.IntPtr(native_obj);
                SetUnmanagedHandle(__self_native_handle, false);
                base.InitializeManagedFields();
                failedInCtor = false;
            }
            finally
            {
                if (failedInCtor)
                {
                    base.Dispose();
                }
            }
        }

        /// <summary>
        /// Finalization is suppressed first, then FinalizeFailedConstruction does the teardown.
        /// </summary>
        public void Dispose()
        {
            System.GC.SuppressFinalize(this);
            FinalizeFailedConstruction();
        }

       /// <summary>
       /// GCHandle released in DisposeInternal when it is allocated.
       /// </summary>
       private System.Runtime.InteropServices.GCHandle m_setValuesPointer_data_StrongReference;
    } // SoMFVec3d
} // CYNOVIA.Inventor.Fields
