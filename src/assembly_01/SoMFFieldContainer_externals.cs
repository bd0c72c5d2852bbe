/*
 * Wraps a native multi-value field whose values are field containers. Each member resolves its
 * managed arguments to unmanaged handles with SoNetBase.GetUnmanagedHandle, reads this field's
 * handle and forwards to a Module1 function, so the managed object keeps no copy of the list. The
 * value setters first run OnSetValue or OnSet1Value. The equality operators settle reference
 * identity and nulls before asking native code. SetValues is the one member that builds a
 * temporary native array.
 */
namespace CYNOVIA.Inventor.Fields
{
    using CYNOVIA.Inventor;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    public class SoMFFieldContainer : SoMField
    {
        /// <summary>
        /// Freed in DisposeInternal; nothing in this class allocates it.
        /// </summary>
        private GCHandle m_setValuesPointer_data_StrongReference;

        /// <summary>
        /// Frees the strong reference only when base.m_hasDispose is still false and the handle is
        /// allocated. It then always delegates to the base, so the base cleanup runs even when
        /// nothing was freed here.
        /// </summary>
        protected override void DisposeInternal([MarshalAs(UnmanagedType.U1)] bool disposingManaged)
        {
            if (!base.m_hasDispose && this.m_setValuesPointer_data_StrongReference.IsAllocated)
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
        /// Returns the int from agmb for fieldContainer's handle.
        /// </summary>
        public unsafe int FindFieldContainer(SoFieldContainer fieldContainer)
        {
            IntPtr ptr;
            IntPtr ptr2 = SoNetBase.GetUnmanagedHandle(fieldContainer);
            ptr = base.m_HandleContainer.Handle;
            return global::Module1.agmb((global::SoMFFieldContainer*) ptr.ToPointer(), (global::SoFieldContainer*) ptr2.ToPointer());
        }

        public unsafe int GetNumFieldContainers()
        {
            IntPtr handle = base.m_HandleContainer.Handle;
            return global::Module1.agmc((global::SoMFFieldContainer*) handle.ToPointer());
        }

        /// <summary>
        /// Removes by container; the index overload below reaches the same agls name, and argument
        /// types pick the native overload.
        /// </summary>
        public unsafe void RemoveFieldContainer(SoFieldContainer fieldContainer)
        {
            IntPtr ptr;
            IntPtr ptr2 = SoNetBase.GetUnmanagedHandle(fieldContainer);
            ptr = base.m_HandleContainer.Handle;
            global::Module1.agls((global::SoMFFieldContainer*) ptr.ToPointer(), (global::SoFieldContainer*) ptr2.ToPointer());
        }

        public unsafe void RemoveFieldContainer(int index)
        {
            IntPtr handle = base.m_HandleContainer.Handle;
            global::Module1.agls((global::SoMFFieldContainer*) handle.ToPointer(), index);
        }

        /// <summary>
        /// AddFieldContainer goes through agly, while InsertFieldContainer uses aglz and also
        /// passes the target index.
        /// </summary>
        public unsafe void AddFieldContainer(SoFieldContainer fieldContainer)
        {
            IntPtr ptr;
            IntPtr ptr2 = SoNetBase.GetUnmanagedHandle(fieldContainer);
            ptr = base.m_HandleContainer.Handle;
            global::Module1.agly((global::SoMFFieldContainer*) ptr.ToPointer(), (global::SoFieldContainer*) ptr2.ToPointer());
        }

        public unsafe void InsertFieldContainer(SoFieldContainer fieldContainer, int newFieldContainerIndex)
        {
            IntPtr ptr;
            IntPtr ptr2 = SoNetBase.GetUnmanagedHandle(fieldContainer);
            ptr = base.m_HandleContainer.Handle;
            global::Module1.aglz((global::SoMFFieldContainer*) ptr.ToPointer(), (global::SoFieldContainer*) ptr2.ToPointer(), newFieldContainerIndex);
        }

        /// <summary>
        /// Forwards to agme with no managed-side state change.
        /// </summary>
        public unsafe void FinishEditing()
        {
            IntPtr handle = base.m_HandleContainer.Handle;
            global::Module1.agme((global::SoMFFieldContainer*) handle.ToPointer());
        }

        /// <summary>
        /// Maps addIfNotFound to 1 or 0 before calling aglu. For example, Find(x, false) and
        /// Find(x) both pass 0, so they reach native code identically.
        /// </summary>
        public unsafe int Find(SoFieldContainer targetValue, [MarshalAs(UnmanagedType.U1)] bool addIfNotFound)
        {
            int num;
            IntPtr ptr;
            IntPtr ptr2 = SoNetBase.GetUnmanagedHandle(targetValue);
            int num2;
            if (!addIfNotFound)
            {
                num2 = 0;
            }
            else
            {
                num2 = 1;
            }
            num = num2;
            ptr = base.m_HandleContainer.Handle;
            return global::Module1.aglu((global::SoMFFieldContainer*) ptr.ToPointer(), (global::SoFieldContainer*) ptr2.ToPointer(), num);
        }

        public unsafe int Find(SoFieldContainer targetValue)
        {
            IntPtr ptr;
            IntPtr ptr2 = SoNetBase.GetUnmanagedHandle(targetValue);
            ptr = base.m_HandleContainer.Handle;
            return global::Module1.aglu((global::SoMFFieldContainer*) ptr.ToPointer(), (global::SoFieldContainer*) ptr2.ToPointer(), 0);
        }

        /// <summary>
        /// Clears through agmd; no per-element notification happens on the managed side.
        /// </summary>
        public unsafe void RemoveAllFieldContainers()
        {
            IntPtr handle = base.m_HandleContainer.Handle;
            global::Module1.agmd((global::SoMFFieldContainer*) handle.ToPointer());
        }

        /// <summary>
        /// Resolves both handles, old first, and passes them in that order to aglt.
        /// </summary>
        public unsafe void ReplaceFieldContainer(SoFieldContainer oldFieldContainer, SoFieldContainer newFieldContainer)
        {
            IntPtr ptr;
            IntPtr ptr2;
            IntPtr ptr3 = SoNetBase.GetUnmanagedHandle(oldFieldContainer);
            ptr2 = SoNetBase.GetUnmanagedHandle(newFieldContainer);
            ptr = base.m_HandleContainer.Handle;
            global::Module1.aglt((global::SoMFFieldContainer*) ptr.ToPointer(), (global::SoFieldContainer*) ptr3.ToPointer(), (global::SoFieldContainer*) ptr2.ToPointer());
        }

        /// <summary>
        /// The index overload also uses aglt, passing the int index where the other passes the old
        /// container's pointer.
        /// </summary>
        public unsafe void ReplaceFieldContainer(int index, SoFieldContainer newFieldContainer)
        {
            IntPtr ptr;
            IntPtr ptr2 = SoNetBase.GetUnmanagedHandle(newFieldContainer);
            ptr = base.m_HandleContainer.Handle;
            global::Module1.aglt((global::SoMFFieldContainer*) ptr.ToPointer(), index, (global::SoFieldContainer*) ptr2.ToPointer());
        }

        /// <summary>
        /// OnSet1Value(index) runs before newValue's handle is resolved, so it has already run even
        /// if the lookup or the native call fails.
        /// </summary>
        public unsafe void Set1Value(int index, SoFieldContainer newValue)
        {
            this.OnSet1Value(index);
            IntPtr ptr;
            IntPtr ptr2 = SoNetBase.GetUnmanagedHandle(newValue);
            ptr = base.m_HandleContainer.Handle;
            global::Module1.aglv((global::SoMFFieldContainer*) ptr.ToPointer(), index, (global::SoFieldContainer*) ptr2.ToPointer());
        }

        /// <summary>
        /// Notifies through OnSetValue first, then stores through aglw.
        /// </summary>
        public unsafe void SetValue(SoFieldContainer newValue)
        {
            this.OnSetValue();
            IntPtr ptr;
            IntPtr ptr2 = SoNetBase.GetUnmanagedHandle(newValue);
            ptr = base.m_HandleContainer.Handle;
            global::Module1.aglw((global::SoMFFieldContainer*) ptr.ToPointer(), (global::SoFieldContainer*) ptr2.ToPointer());
        }

        /// <summary>
        /// Also notifies through OnSetValue, but stores through aglq rather than the aglw used by
        /// SetValue.
        /// </summary>
        [SpecialName]
        public static unsafe void op_Assign(SoMFFieldContainer dst, SoFieldContainer newValue)
        {
            dst.OnSetValue();
            IntPtr ptr;
            IntPtr ptr2 = SoNetBase.GetUnmanagedHandle(newValue);
            ptr = dst.m_HandleContainer.Handle;
            global::Module1.aglq((global::SoMFFieldContainer*) ptr.ToPointer(), (global::SoFieldContainer*) ptr2.ToPointer());
        }

        /// <summary>
        /// The same reference, including two nulls, gives true; exactly one null gives false.
        /// Otherwise the result is true only when aglx returns exactly 1, so any other value counts
        /// as unequal.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static unsafe bool operator ==(SoMFFieldContainer dst, SoMFFieldContainer otherField)
        {
            bool flag;
            IntPtr ptr = SoNetBase.GetUnmanagedHandle(otherField);
            if (object.ReferenceEquals(dst, otherField))
            {
                return true;
            }
            if (!object.ReferenceEquals(dst, null) && !object.ReferenceEquals(otherField, null))
            {
                IntPtr handle = dst.m_HandleContainer.Handle;
                flag = global::Module1.aglx((global::SoMFFieldContainer*) handle.ToPointer(), (global::SoMFFieldContainer*) ptr.ToPointer()) == 1;
                return flag;
            }
            return false;
        }

        /// <summary>
        /// Uses its own native call, aglr, rather than negating ==. The same reference gives false
        /// and exactly one null gives true; otherwise the result is true only when aglr returns 1.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static unsafe bool operator !=(SoMFFieldContainer dst, SoMFFieldContainer otherField)
        {
            bool flag;
            IntPtr ptr = SoNetBase.GetUnmanagedHandle(otherField);
            if (object.ReferenceEquals(dst, otherField))
            {
                return false;
            }
            if (!object.ReferenceEquals(dst, null) && !object.ReferenceEquals(otherField, null))
            {
                IntPtr handle = dst.m_HandleContainer.Handle;
                flag = global::Module1.aglr((global::SoMFFieldContainer*) handle.ToPointer(), (global::SoMFFieldContainer*) ptr.ToPointer()) == 1;
                return flag;
            }
            return true;
        }

        protected internal SoMFFieldContainer(SoNetBase.ConstructorCommand c) : base(c)
        {
        }

        /// <summary>
        /// Adopts an existing native field; if setting the handle or building the fields throws,
        /// the finally block calls ajwp.
        /// </summary>
        protected internal unsafe SoMFFieldContainer(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool beforefieldinit = false;
            try
            {
                IntPtr ptr;
                global::SoMFFieldContainer* containerPointer = (global::SoMFFieldContainer*) obj.ToPointer();
                ptr = new IntPtr((void*) containerPointer);
                this.SetUnmanagedHandle(ptr, false);
                this.InitializeManagedFields();
                beforefieldinit = true;
            }
            finally
            {
                if (!beforefieldinit)
                {
                    this.ajwp();
                }
            }
        }

        /// <summary>
        /// Builds a native array of pointers, one per element of values, passes it to agmg with
        /// start and num, then hands it to abxe. The byte size is Length × IntPtr.Size; for
        /// example, 3 containers on a 64-bit process give 24 bytes. If the product would exceed
        /// uint.MaxValue, the request is clamped to uint.MaxValue instead of wrapping.
        /// </summary>
        public unsafe void SetValues(int start, int num, SoFieldContainer[] values)
        {
            int index;
            uint num3 = (uint) values.Length;
            uint num4 = (num3 <= uint.MaxValue / (uint) IntPtr.Size) ? ((uint) (((uint) values.Length) * (uint) IntPtr.Size)) : uint.MaxValue;
            global::SoFieldContainer** containerPointer2 = (global::SoFieldContainer**) global::Module1.adnk((uint) num4);
            index = 0;
            IntPtr ptr;
            // The guard keeps the do-while from running once on index 0 when values is empty.
            if (0 < values.Length)
            {
                do
                {
                    // Each slot receives the unmanaged handle of the element at the same index, so
                    // native code sees the elements in array order.
                    IntPtr handle = SoNetBase.GetUnmanagedHandle(values[index]);
                    containerPointer2[index] = (global::SoFieldContainer*) handle.ToPointer();
                    index++;
                }
                while (index < values.Length);
            }
            ptr = base.m_HandleContainer.Handle;
            global::Module1.agmg((global::SoMFFieldContainer*) ptr.ToPointer(), start, num, containerPointer2);
            global::Module1.abxe((void*) containerPointer2);
        }
    }
}
