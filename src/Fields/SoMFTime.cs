/*
 * Wraps a native multiple-value time field. Element reads, the editing array and both equality
 * operators all go through Module1 functions on the native pointer. The operators settle the
 * reference and null cases in managed code first. DisposeInternal frees a GCHandle field when it
 * is allocated and then defers to the base disposal.
 */
namespace CYNOVIA.Inventor.Fields
{
    using CYNOVIA.Inventor;
    using System;
    using System.Runtime.InteropServices;

    public class SoMFTime : SoMField
    {
        private GCHandle m_setValuesPointer_data_StrongReference;

        /// <summary>
        /// Frees the GCHandle only while m_hasDispose is false and the handle is allocated, so a
        /// default, unallocated handle is skipped. The base disposal runs in every case.
        /// </summary>
        protected override void DisposeInternal([MarshalAs(UnmanagedType.U1)] bool disposingManaged)
        {
            if (!this.m_hasDispose && this.m_setValuesPointer_data_StrongReference.IsAllocated)
            {
                this.m_setValuesPointer_data_StrongReference.Free();
            }
            base.DisposeInternal(disposingManaged);
        }

        protected new void InitializeManagedFields()
        {
            base.InitializeManagedFields();
        }

        /// <summary>
        /// The array length is GetNum() taken at call time. For a field holding 5 values, the array
        /// is built over the pointer from Module1.agrt with length 5u.
        /// </summary>
        public unsafe CYNOVIA.Inventor.SbNativeTimeArray StartEditing()
        {
            IntPtr handle = base.m_HandleContainer.Handle;
            return new SbNativeTimeArray((void*) Module1.agrt((global::SoMFTime*) handle.ToPointer()), (uint) this.GetNum());
        }

        /// <summary>
        /// The same reference, including both null, gives false, and exactly one null gives true.
        /// Otherwise the result is true only when Module1.agry returns 1.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe static bool operator !=(SoMFTime dst, SoMFTime otherField)
        {
            bool flag;
            IntPtr unmanagedHandle = SoNetBase.GetUnmanagedHandle(otherField);
            if ((object) dst == (object) otherField)
            {
                return false;
            }
            if (((object) dst == null) || ((object) otherField == null))
            {
                return true;
            }
            IntPtr handle = dst.m_HandleContainer.Handle;
            flag = Module1.agry((global::SoMFTime*) handle.ToPointer(), (global::SoMFTime*) unmanagedHandle.ToPointer()) == 1;
            return flag;
        }

        public unsafe void FinishEditing()
        {
            IntPtr handle = base.m_HandleContainer.Handle;
            Module1.agru((global::SoMFTime*) handle.ToPointer());
        }

        /// <summary>
        /// No element count is passed here, unlike StartEditing. Only the pointer from Module1.agrw
        /// for index start is wrapped.
        /// </summary>
        public unsafe CYNOVIA.Inventor.SbNativeTimeArray GetValues(int start)
        {
            IntPtr handle = base.m_HandleContainer.Handle;
            return new SbNativeTimeArray((void*) Module1.agrw((global::SoMFTime*) handle.ToPointer(), start));
        }

        public unsafe CYNOVIA.Inventor.SbTime this[int i]
        {
            // Read-only. i goes to Module1.agrv without any check in this code, and the returned
            // native SbTime pointer is converted by SbTime.marshall.
            get
            {
                global::SbTime* wwptr;
                IntPtr handle = base.m_HandleContainer.Handle;
                wwptr = Module1.agrv((global::SoMFTime*) handle.ToPointer(), i);
                IntPtr handle2 = new IntPtr((void*) wwptr);
                return SbTime.marshall(handle2);
            }
        }

        /// <summary>
        /// Mirrors !=: the same reference or both null gives true, and one null gives false.
        /// Otherwise the result is true only when Module1.agsd returns 1.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe static bool operator ==(SoMFTime dst, SoMFTime otherField)
        {
            bool flag;
            IntPtr unmanagedHandle = SoNetBase.GetUnmanagedHandle(otherField);
            if ((object) dst == (object) otherField)
            {
                return true;
            }
            if (((object) dst == null) || ((object) otherField == null))
            {
                return false;
            }
            IntPtr handle = dst.m_HandleContainer.Handle;
            flag = Module1.agsd((global::SoMFTime*) handle.ToPointer(), (global::SoMFTime*) unmanagedHandle.ToPointer()) == 1;
            return flag;
        }

        protected internal SoMFTime(SoNetBase.ConstructorCommand c) : base(c)
        {
        }

        /// <summary>
        /// Binds to an existing native field and disposes the wrapper if handle or field setup
        /// throws.
        /// </summary>
        protected internal unsafe SoMFTime(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool flag = false;
            try
            {
                global::SoMFTime* wwptr = (global::SoMFTime*) obj.ToPointer();
                IntPtr handle = new IntPtr((void*) wwptr);
                base.SetUnmanagedHandle(handle, false);
                this.InitializeManagedFields();
                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    this.Dispose();
                }
            }
        }

        public void SuppressFinalization()
        {
            GC.SuppressFinalize(this);
        }
    }
}
