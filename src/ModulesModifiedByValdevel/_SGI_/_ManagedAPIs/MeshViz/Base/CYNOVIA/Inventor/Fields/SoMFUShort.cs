/*
 * Wraps a native multi-value field of unsigned shorts. Reads and writes go straight to native
 * calls through the stored handle. The editing pair exposes the native buffer as an
 * SbNativeUShortArray sized from GetNum, so StartEditing must precede edits through that array and
 * FinishEditing must follow them. Setters run a managed notification hook before changing native
 * data. Equality operators compare managed references first and only then ask the native side.
 */
namespace CYNOVIA.Inventor.Fields
{
    using CYNOVIA.Inventor;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    public class SoMFUShort : SoMField
    {
        /// <summary>
        /// Pinned or strong GC handle that DisposeInternal frees during disposal.
        /// </summary>
        private GCHandle m_setValuesPointer_data_StrongReference;

        /// <summary>
        /// Frees the GC handle only when m_hasDispose is false and the handle is allocated. The
        /// IsAllocated check matters because GCHandle.Free on an unallocated handle throws. The
        /// base disposal runs in every case.
        /// </summary>
        protected override void DisposeInternal([MarshalAs(UnmanagedType.U1)] bool disposingManaged)
        {
            if (!this.m_hasDispose && this.m_setValuesPointer_data_StrongReference.IsAllocated)
            {
                this.m_setValuesPointer_data_StrongReference.Free();
            }
            base.DisposeInternal(disposingManaged);
        }

        protected void InitializeManagedFields()
        {
            base.InitializeManagedFields();
        }

        /// <summary>
        /// Gets a writable pointer from the native startEditing call and wraps it with the current
        /// element count. For example, with five values the array spans five ushorts.
        /// </summary>
        public unsafe SbNativeUShortArray StartEditing()
        {
            IntPtr handle = this.m_HandleContainer.Handle;
            ushort* ptr = Functions.SoMFUShort_startEditing((void*) handle);
            return new SbNativeUShortArray(ptr, (uint) this.GetNum());
        }

        /// <summary>
        /// The same reference, including both null, means not different. Exactly one null means
        /// different. Otherwise the native notEquals result is compared against 1.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static unsafe bool operator !=(SoMFUShort dst, SoMFUShort otherField)
        {
            bool flag;
            IntPtr unmanagedHandle = SoNetBase.GetUnmanagedHandle(otherField);
            if ((object) dst == (object) otherField)
            {
                return false;
            }
            if (((object) dst != null) && ((object) otherField != null))
            {
                IntPtr ptr2 = dst.m_HandleContainer.Handle;
                flag = Functions.SoMFUShort_notEquals((void*) ptr2, (void*) unmanagedHandle) == 1;
            }
            else
            {
                flag = true;
            }
            return flag;
        }

        /// <summary>
        /// Closes an editing session opened by StartEditing; the native field is told editing is
        /// done.
        /// </summary>
        public unsafe void FinishEditing()
        {
            IntPtr handle = this.m_HandleContainer.Handle;
            Functions.SoMFUShort_finishEditing((void*) handle);
        }

        /// <summary>
        /// Converts addIfNotFound to the 0 or 1 the native find expects, then returns the native
        /// result directly.
        /// </summary>
        public unsafe int Find(ushort targetValue, [MarshalAs(UnmanagedType.U1)] bool addIfNotFound)
        {
            int num;
            if (!addIfNotFound)
            {
                num = 0;
            }
            else
            {
                num = 1;
            }
            int num2 = num;
            IntPtr handle = this.m_HandleContainer.Handle;
            return Functions.SoMFUShort_find((void*) handle, targetValue, num2);
        }

        /// <summary>
        /// Same as Find(targetValue, false): passes 0 for the add flag.
        /// </summary>
        public unsafe int Find(ushort targetValue)
        {
            IntPtr handle = this.m_HandleContainer.Handle;
            return Functions.SoMFUShort_find((void*) handle, targetValue, 0);
        }

        /// <summary>
        /// The returned array length is GetNum() minus start, counting from the native pointer at
        /// start. For example, with 5 values and start 2, the array covers 3 elements.
        /// </summary>
        public unsafe SbNativeUShortArray GetValues(int start)
        {
            IntPtr handle = this.m_HandleContainer.Handle;
            ushort* ptr = Functions.SoMFUShort_getValues((void*) handle, start);
            return new SbNativeUShortArray(ptr, (uint) (this.GetNum() - start));
        }

        /// <summary>
        /// Read-only indexer; each read is a native subscript call on the handle, and no bounds
        /// check is made in managed code.
        /// </summary>
        public unsafe ushort this[int i]
        {
            get
            {
                IntPtr handle = this.m_HandleContainer.Handle;
                return Functions.SoMFUShort__subscript((void*) handle, i);
            }
        }

        /// <summary>
        /// Runs dst's OnSetValue hook, then passes newValue to the native setValuesPointer call on
        /// dst's handle. A null dst throws when the hook is called.
        /// </summary>
        [SpecialName]
        public static unsafe void op_Assign(SoMFUShort dst, ushort newValue)
        {
            dst.OnSetValue();
            IntPtr handle = dst.m_HandleContainer.Handle;
            Functions.SoMFUShort_setValuesPointer((void*) handle, newValue);
        }

        /// <summary>
        /// The same reference, including both null, gives true. Exactly one null gives false.
        /// Otherwise the result is true only when the native equals call returns 1.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static unsafe bool operator ==(SoMFUShort dst, SoMFUShort otherField)
        {
            bool flag;
            IntPtr unmanagedHandle = SoNetBase.GetUnmanagedHandle(otherField);
            if ((object) dst == (object) otherField)
            {
                return true;
            }
            if (((object) dst != null) && ((object) otherField != null))
            {
                IntPtr ptr2 = dst.m_HandleContainer.Handle;
                flag = Functions.SoMFUShort_equals((void*) ptr2, (void*) unmanagedHandle) == 1;
            }
            else
            {
                flag = false;
            }
            return flag;
        }

        /// <summary>
        /// The OnSet1Value hook receives the index before the native write of that single element.
        /// </summary>
        public unsafe void Set1Value(int index, ushort newValue)
        {
            this.OnSet1Value(index);
            IntPtr handle = this.m_HandleContainer.Handle;
            Functions.SoMFUShort_set1Value((void*) handle, index, newValue);
        }

        /// <summary>
        /// Calls the OnSetValue hook, then sets the field to the single value through the native
        /// setValue call.
        /// </summary>
        public unsafe void SetValue(ushort newValue)
        {
            this.OnSetValue();
            IntPtr handle = this.m_HandleContainer.Handle;
            Functions.SoMFUShort_setValue((void*) handle, newValue);
        }

        protected internal SoMFUShort(SoNetBase.ConstructorCommand c) : base(c)
        {
        }

        protected internal unsafe SoMFUShort(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            // A failure while binding the handle or building fields leaves the flag false, so
            // DestroySoMField runs in the finally block.
            bool flag = false;
            try
            {
                IntPtr ptr;
                void* pointer = (void*) obj;
                ptr = new IntPtr(pointer);
                base.SetUnmanagedHandle(ptr, false);
                this.InitializeManagedFields();
                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    this.DestroySoMField();
                }
            }
        }

        public void DestroySoMFUShort()
        {
            GC.SuppressFinalize(this);
            base.DestroySoMField();
        }
    }
}
