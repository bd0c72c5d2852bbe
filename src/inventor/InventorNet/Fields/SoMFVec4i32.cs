/*
 * Wraps a native multiple-value field of four-integer vectors and forwards every read and write to
 * native code through the field's handle. Values can be set one at a time, set as a single value,
 * read by index, read as a native array from a start index, or edited in place between
 * StartEditing and FinishEditing. Equality and inequality are decided by native comparison once
 * both operands are non-null.
 */
namespace CYNOVIA.Inventor.Fields {
    using CYNOVIA.Inventor;
    using CYNOVIA.Inventor.Fields.Enums;
    using SbLinear;
    using System;
    using System.Runtime.InteropServices;

    public partial class SoMFVec4i32 : SoMField {
        /// <summary>
        /// GCHandle that DisposeInternal frees once, and only while it is allocated.
        /// </summary>
        private GCHandle m_setValuesPointer_data_StrongReference;

        /// <summary>
        /// The free is skipped once m_hasDispose is set, and the base class cleanup runs in either
        /// case.
        /// </summary>
        protected override void DisposeInternal([MarshalAs(UnmanagedType.U1)] bool disposingManaged) {
            if (!m_hasDispose && m_setValuesPointer_data_StrongReference.IsAllocated) {
                this.m_setValuesPointer_data_StrongReference.Free();
            }
            base.DisposeInternal(disposingManaged);
        }

        protected void InitializeManagedFields() {
            base.InitializeManagedFields();
        }

        public void Set1Value(int index, int x, int y, int z, int w) {
            unsafe {
                IntPtr ptr2 = m_HandleContainer.Handle;
                Set1Value(ptr2.ToPointer(), index, x, y, z, w);
            }
        }

        public void SetValue(int x, int y, int z, int w) {
            unsafe {
                // OnSetValue runs before the native write.
                OnSetValue();
                IntPtr ptr2 = m_HandleContainer.Handle;
                SetValue(ptr2.ToPointer(), x, y, z, w);
            }
        }

        public SbVec4i32 this[int i] {
            get {
                unsafe {
                    nint num;
                    IntPtr ptr2 = m_HandleContainer.Handle;
                    // The native call returns a pointer to element i, which marshall turns into a
                    // managed SbVec4i32.
                    num = new IntPtr(get(ptr2.ToPointer(), i));
                    return SbVec4i32.marshall(num);
                }
            }
        }

        public SbNativeVec4i32Array GetValues(int start) {
            unsafe {
                IntPtr ptr2 = m_HandleContainer.Handle;
                return new SbNativeVec4i32Array(GetValues(ptr2.ToPointer(), start));
            }
        }

        /// <summary>
        /// Wraps the native storage with a length taken from GetNum at the moment of the call: a
        /// field holding 5 values gives an array of count 5. Pair each call with FinishEditing.
        /// </summary>
        public SbNativeVec4i32Array StartEditing() {
            unsafe {
                IntPtr ptr = m_HandleContainer.Handle;
                IntPtr pVal = new IntPtr(StartEditing(ptr.ToPointer()));
                int count = GetNum();
                return new SbNativeVec4i32Array(pVal.ToPointer(), (uint) count);
            }
        }

        public void FinishEditing() {
            unsafe {
                IntPtr ptr2 = m_HandleContainer.Handle;
                FinishEditing(ptr2.ToPointer());
            }
        }

        /// <summary>
        /// The same reference, including two nulls, gives true and exactly one null gives false.
        /// Otherwise the native comparison decides, and only a result of 1 counts as equal.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static unsafe bool operator ==(SoMFVec4i32 dst, SoMFVec4i32 otherField) {
            bool num;
            IntPtr ptr;
            IntPtr unmanagedHandle = SoNetBase.GetUnmanagedHandle(otherField);
            if ((object) dst == (object) otherField) {
                return true;
            }
            if (((object) dst != null) && ((object) otherField != null)) {
                ptr = dst.m_HandleContainer.Handle;
                num = EqualityOperator(ptr.ToPointer(), unmanagedHandle.ToPointer()) == 1;
                return num;
            }
            return false;
        }

        /// <summary>
        /// Mirror of ==: the same reference gives false and exactly one null gives true. Otherwise
        /// the result is true only when the native inequality call returns 1.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static unsafe bool operator !=(SoMFVec4i32 dst, SoMFVec4i32 otherField) {
            bool num;
            IntPtr ptr;
            IntPtr unmanagedHandle = SoNetBase.GetUnmanagedHandle(otherField);
            if ((object) dst == (object) otherField) {
                return false;
            }
            if (((object) dst != null) && ((object) otherField != null)) {
                ptr = dst.m_HandleContainer.Handle;
                num = InequalityOperator(ptr.ToPointer(), unmanagedHandle.ToPointer()) == 1;
                return num;
            }
            return true;
        }

        protected internal SoMFVec4i32(ConstructorCommand c) : base(c) {
        }

        /// <summary>
        /// Attaches an existing native field without ownership and then runs this class's field
        /// setup; a throw before flag is set disposes the wrapper.
        /// </summary>
        protected internal unsafe SoMFVec4i32(IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.DontCreateInstance) {
            bool flag = false;
            try {
                void* ptrvaluePtr = obj.ToPointer();
                nint num = new IntPtr(ptrvaluePtr);
                base.SetUnmanagedHandle(num, false);
                this.InitializeManagedFields();
                flag = true;
            } finally {
                if (!flag) {
                    this.__Disposer();
                }
            }
        }
    }
}
