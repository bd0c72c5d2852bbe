/*
 * Wraps a native multi-value field of 2D vectors. The single-value and whole-field setters call a
 * base hook, then pass the components to Module1. SetValuesPointer instead lends a pinned managed
 * SbVec2f array to native code, and m_setValuesPointer_data_StrongReference holds that pin until
 * it is replaced or the object is disposed. Reads marshal native results into an SbVec2f or an
 * SbNativeVec2fArray view.
 */
namespace CYNOVIA.Inventor.Fields
{
using System;
using CYNOVIA.Inventor.Nodes;
using System.Runtime.InteropServices;
using SbLinear;

    public class SoMFVec2f : SoMField
    {
        //To keep the 'pointer safe'
        private GCHandle m_setValuesPointer_data_StrongReference;

        protected override void DisposeInternal(bool disposingManaged)
        {
            // Releases the pin unless m_hasDispose is already set, so the array is free to move or
            // be collected after disposal.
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

        public void Set1Value(int index, float x, float y)
        {
            OnSet1Value(index);
            unsafe
            {
                IntPtr unmanagedThis = m_HandleContainer.Handle;

                global::Module1.agvd((global::SoMFVec2f*)unmanagedThis.ToPointer(), index, x, y);
            }
        }

        /// <summary>
        /// Makes the caller's array the values of the field: it stays pinned, and the field's container a candidate
        /// for a strong reference, until a SetValue or a capacity change releases it.
        /// </summary>
        public void SetValuesPointer(SbVec2f[] data)
        {
            OnSetValuesBuffer(data);
            // The previous pin is freed before the new one is taken, so repeated calls never leave
            // an older array pinned.
            if (m_setValuesPointer_data_StrongReference.IsAllocated)
            {
                m_setValuesPointer_data_StrongReference.Free();
            }
            // The array is pinned, not just referenced, because its raw address goes to native
            // code and a moved array would leave that address stale.
            m_setValuesPointer_data_StrongReference = GCHandle.Alloc(data, GCHandleType.Pinned);
            unsafe
            {
                IntPtr unmanagedThis = m_HandleContainer.Handle;
                // The address is cast to float*, so the native side gets the SbVec2f elements as
                // one flat buffer, and data.Length is passed as the element count.
                global::Module1.SoMFVec2f_setValuesPointer((global::SoMFVec2f*)unmanagedThis.ToPointer(), data.Length, (float*)Marshal.UnsafeAddrOfPinnedArrayElement(data, 0));
            }
        }

        public void SetValue(float x, float y)
        {
            OnSetValue();

            unsafe
            {
                IntPtr unmanagedThis = m_HandleContainer.Handle;

                global::Module1.agve((global::SoMFVec2f*)unmanagedThis.ToPointer(), x, y);
            }

        }

        /// <summary>
        /// Returns the i-th value.
        /// </summary>
        /// <param name="i"></param>
        /// <returns></returns>
        public SbVec2f this[int i]
        {
            get
            {
                unsafe
                {
                    // The index goes to the native call without a check here, and the returned
                    // pointer is marshalled into a managed SbVec2f.
                    global::SbVec2f *unmanagedRes = global::Module1.agux((global::SoMFVec2f *)m_HandleContainer.Handle.ToPointer(), i);
                    IntPtr unmanagedResult = new IntPtr(unmanagedRes);
                    return SbVec2f.marshall(unmanagedResult);
                }
            }
        }

        public SbNativeVec2fArray GetValues(int start)
        {
            unsafe
            {
                IntPtr unmanagedThis = m_HandleContainer.Handle;
                // The view starts at the start index, and no length is given.
                return new SbNativeVec2fArray((void*)global::Module1.aguy((global::SoMFVec2f*)unmanagedThis.ToPointer(), start));
            }
        }

        public SbNativeVec2fArray StartEditing()
        {
            unsafe
            {
                IntPtr unmanagedThis = m_HandleContainer.Handle;
                // Sized from GetNum() when called, so later changes to the value count are not
                // reflected in the returned view.
                return new SbNativeVec2fArray((void*)global::Module1.aguv((global::SoMFVec2f*)unmanagedThis.ToPointer()), (uint)GetNum());
            }
        }

        public void FinishEditing()
        {
            unsafe
            {
                IntPtr unmanagedThis = m_HandleContainer.Handle;
                global::Module1.aguw((global::SoMFVec2f*)unmanagedThis.ToPointer());
            }
        }

        public static bool operator ==(SoMFVec2f dst, SoMFVec2f otherField)
        {
            unsafe
            {
                // Taken before the null tests, so GetUnmanagedHandle also sees a null otherField.
                IntPtr unmanagedOtherField = GetUnmanagedHandle(otherField);

                // The same reference or both null are equal, exactly one null is unequal, and
                // otherwise a native result of 1 means equal.
                if (ReferenceEquals(dst, otherField)) return true;
                else if ((object)dst == null || (object)otherField == null) return false;
                IntPtr unmanagedThis = dst.m_HandleContainer.Handle;
                return (global::Module1.agvf((global::SoMFVec2f*)unmanagedThis.ToPointer(),
                  (global::SoMFVec2f*)unmanagedOtherField.ToPointer()) == 1);
            }
        }

        public static bool operator !=(SoMFVec2f dst, SoMFVec2f otherField)
        {
            unsafe
            {
                IntPtr unmanagedOtherField = GetUnmanagedHandle(otherField);

                if (ReferenceEquals(dst, otherField)) return false;
                else if ((object)dst == null || (object)otherField == null) return true;
                IntPtr unmanagedThis = dst.m_HandleContainer.Handle;
                // Uses a different native routine from ==, and here a result of 1 means the fields
                // differ.
                return (global::Module1.agva((global::SoMFVec2f*)unmanagedThis.ToPointer(),
                  (global::SoMFVec2f*)unmanagedOtherField.ToPointer()) == 1);
            }
        }

        protected internal SoMFVec2f(ConstructorCommand c) : base(c)
        {
        }

        protected internal SoMFVec2f(IntPtr obj, ConstructorCommand c)
          : base(ConstructorCommand.DontCreateInstance)
        {
            // Becomes true only once the handle is bound and InitializeManagedFields has returned;
            // otherwise the finally block calls base.DisableDispose.
            bool bInitialized = false;
            try
            {
                unsafe
                {
                    IntPtr unmanagedHandle = new IntPtr((global::SoMFVec2f*)obj.ToPointer());
                    SetUnmanagedHandle(unmanagedHandle, false);
                }

                InitializeManagedFields();
                bInitialized = true;
            }
            finally
            {
                if (!bInitialized)
                    base.DisableDispose();
            }
        }

        public void DisableDispose()
        {
            GC.SuppressFinalize(this);
            base.FinalizeFailedConstruction();
        }
    }
}
