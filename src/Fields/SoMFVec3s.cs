/*
 * Wraps a native multiple-value field whose elements have three Int16 components. Single writes
 * first notify the base through OnSet1Value or OnSetValue and then write natively. Reads return
 * either one SbVec3s or an SbNativeVec3sArray view over native memory. StartEditing returns a view
 * sized by GetNum, and FinishEditing makes the matching native call afterwards. Disposal frees a
 * held GCHandle, if one is allocated, before the base cleanup runs.
 */
namespace CYNOVIA.Inventor.Fields
{
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using CYNOVIA.Framework;
using CYNOVIA.Inventor;
using CYNOVIA.Inventor.Actions;
using CYNOVIA.Inventor.Errors;
using CYNOVIA.Inventor.Nodes;
    public class SoMFVec3s : SoMField
    {
        /// <summary>
        /// The handle is checked with IsAllocated before it is freed, so disposal works whether or
        /// not it was ever allocated.
        /// </summary>
        private GCHandle m_setValuesPointer_data_StrongReference;
        protected override void DisposeInternal([MarshalAs(UnmanagedType.U1)] Boolean disposingManaged)
        {
            // Skipped once m_hasDispose is set, so a repeated dispose does not free the handle
            // twice. The base call runs either way.
            if (!m_hasDispose && this.m_setValuesPointer_data_StrongReference.IsAllocated)
            {
                this.m_setValuesPointer_data_StrongReference.Free();
            }
            base.DisposeInternal(disposingManaged);
        }
        protected new void InitializeManagedFields()
        {
            base.InitializeManagedFields();
        }
        public unsafe void Set1Value(Int32 index, Int16 x, Int16 y, Int16 z)
        {
            // The base hook runs before the native write and receives the same index.
            OnSet1Value(index);
            IntPtr handle = m_HandleContainer.Handle;
            NativeMethods.agyj((global::SoMFVec3s*) handle.ToPointer(), index, x, y, z);
        }
        public unsafe void SetValue(Int16 x, Int16 y, Int16 z)
        {
            OnSetValue();
            IntPtr handle = m_HandleContainer.Handle;
            NativeMethods.agyk((global::SoMFVec3s*) handle.ToPointer(), x, y, z);
        }
        public unsafe SbVec3s this[Int32 i]
        {
            get
            {
                IntPtr valueHandle;
                global::SbVec3s* nativeValue;
                IntPtr handle = m_HandleContainer.Handle;
                nativeValue = NativeMethods.agyd((global::SoMFVec3s*) handle.ToPointer(), i);
                valueHandle = new IntPtr((void*) nativeValue);
                // The native element pointer at index i is converted by SbVec3s.marshall. The
                // indexer has no setter, so writes go through Set1Value, SetValue or StartEditing.
                return SbVec3s.marshall(valueHandle);
            }
        }
        public unsafe SbNativeVec3sArray GetValues(Int32 start)
        {
            IntPtr handle = m_HandleContainer.Handle;
            // Unlike StartEditing, this view is built from a pointer only, with no element count.
            return new SbNativeVec3sArray((void*) NativeMethods.agye((global::SoMFVec3s*) handle.ToPointer(), start));
        }
        public unsafe SbNativeVec3sArray StartEditing()
        {
            IntPtr handle = m_HandleContainer.Handle;
            // The view's length is the current count from GetNum, so a field holding 4 values
            // gives a 4-element view. FinishEditing is the matching native call after writing
            // through it.
            return new SbNativeVec3sArray((void*) NativeMethods.agyb((global::SoMFVec3s*) handle.ToPointer()), (UInt32) this.GetNum());
        }
        public unsafe void FinishEditing()
        {
            IntPtr handle = m_HandleContainer.Handle;
            NativeMethods.agyc((global::SoMFVec3s*) handle.ToPointer());
        }
        [return : MarshalAs(UnmanagedType.U1)]
        public static unsafe Boolean operator ==(SoMFVec3s dst, SoMFVec3s otherField)
        {
            // Same reference gives true and one null gives false. Otherwise the native result
            // decides, with 1 meaning equal.
            IntPtr otherHandle = SoNetBase.GetUnmanagedHandle(otherField);
            if ((object) dst == (object) otherField)
            {
                return true;
            }
            if ((object) dst != null && (object) otherField != null)
            {
                IntPtr handle = dst.m_HandleContainer.Handle;
                return NativeMethods.agyl((global::SoMFVec3s*) handle.ToPointer(), (global::SoMFVec3s*) otherHandle.ToPointer()) == 1;
            }
            return false;
        }
        [return : MarshalAs(UnmanagedType.U1)]
        public static unsafe Boolean operator !=(SoMFVec3s dst, SoMFVec3s otherField)
        {
            // Same reference gives false and one null gives true. Otherwise agyg decides,
            // independently of the == operator.
            IntPtr otherHandle = SoNetBase.GetUnmanagedHandle(otherField);
            if ((object) dst == (object) otherField)
            {
                return false;
            }
            if ((object) dst != null && (object) otherField != null)
            {
                IntPtr handle = dst.m_HandleContainer.Handle;
                return NativeMethods.agyg((global::SoMFVec3s*) handle.ToPointer(), (global::SoMFVec3s*) otherHandle.ToPointer()) == 1;
            }
            return true;
        }
        protected internal SoMFVec3s(SoNetBase.ConstructorCommand c): base(c)
        {
        }
        protected internal unsafe SoMFVec3s(IntPtr obj, SoNetBase.ConstructorCommand c): base(ConstructorCommand.DontCreateInstance)
        {
            // If any exception occurs before succeeded is set, ajwp runs in the finally block.
            Boolean succeeded = false;
            try
            {
                IntPtr handle;
                global::SoMFVec3s* native = (global::SoMFVec3s*) obj.ToPointer();
                handle = new IntPtr((void*) native);
                base.SetUnmanagedHandle(handle, false);
                base.InitializeManagedFields();
                succeeded = true;
            }
            finally
            {
                if (!succeeded)
                {
                    this.ajwp();
                }
            }
        }
        public new void FinalizeNow()
        {
            GC.SuppressFinalize(this);
            typeof(Object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
        }
    }
}
