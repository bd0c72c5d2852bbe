/*
 * Wraps a native image field sized by SbVec3s vectors. It sets whole or partial image data from
 * managed byte arrays, compares and assigns fields through native calls, and toggles a never-write
 * flag. Each data setter pins its byte array with a GCHandle held in its own field and releases
 * its previous pin first, so at most one buffer per setter stays pinned. DisposeInternal releases
 * all three pins and then lets the base class run its own disposal.
 */
namespace CYNOVIA.Inventor.Fields
{
    using CYNOVIA.Inventor;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    public partial class SoSFImage3 : SoSField
    {
        /// <summary>
        /// One pin per setter, kept apart so that a SetSubValue call does not release the buffer
        /// SetValue handed over. Each handle stays unallocated until its setter first runs.
        /// </summary>
        private GCHandle m_setSubValue_bytes_StrongReference;
        private GCHandle m_setSubValues_bytes_StrongReference;
        private GCHandle m_setValue_bytes_StrongReference;

        /// <summary>
        /// Releases the SetSubValues pin. DisposeInternal calls this after freeing the other two
        /// pins.
        /// </summary>
        private void SoSFImage3Dispose([MarshalAs(UnmanagedType.U1)] bool disposingManaged)
        {
            if (this.m_setSubValues_bytes_StrongReference.IsAllocated)
            {
                this.m_setSubValues_bytes_StrongReference.Free();
            }
        }

        protected void InitializeManagedFields()
        {
            base.InitializeManagedFields();
        }

        /// <summary>
        /// The releases run only while base.m_hasDispose is false. The IsAllocated checks make the
        /// empty handle of a never-called setter harmless. base.DisposeInternal runs either way.
        /// </summary>
        protected override void DisposeInternal([MarshalAs(UnmanagedType.U1)] bool disposingManaged)
        {
            if (!base.m_hasDispose)
            {
                if (this.m_setValue_bytes_StrongReference.IsAllocated)
                {
                    this.m_setValue_bytes_StrongReference.Free();
                }
                if (this.m_setSubValue_bytes_StrongReference.IsAllocated)
                {
                    this.m_setSubValue_bytes_StrongReference.Free();
                }
                this.SoSFImage3Dispose(disposingManaged);
            }
            base.DisposeInternal(disposingManaged);
        }

        /// <summary>
        /// The native side takes an int: true becomes 1 and false becomes 0.
        /// </summary>
        public void SetNeverWrite([MarshalAs(UnmanagedType.U1)] bool neverWrite)
        {
            int num;
            if (neverWrite)
            {
                num = 1;
            }
            else
            {
                num = 0;
            }
            int value = num;
            NativeMethods.SoSFImage3_setNeverWrite(base.m_HandleContainer.Handle, value);
        }

        public void FinishEditing()
        {
            NativeMethods.SoSFImage3_finishEditing(base.m_HandleContainer.Handle);
        }

        /// <summary>
        /// Defaults to CopyPolicies.COPY. The array is pinned under either policy.
        /// </summary>
        public void SetValue([In] SbVec3s size, int nc, byte[] bytes)
        {
            this.SetValue(size, nc, bytes, CopyPolicies.COPY);
        }

        public void SetSubValue([In] SbVec3s subSize, [In] SbVec3s offset, byte[] bytes)
        {
            this.SetSubValue(subSize, offset, bytes, CopyPolicies.COPY);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool IsNeverWrite()
        {
            int num;
            bool flag;
            // Any nonzero native result reads as true; for example, 2 gives true.
            if (NativeMethods.SoSFImage3_isNeverWrite(base.m_HandleContainer.Handle) == 0)
            {
                num = 0;
            }
            else
            {
                num = 1;
            }
            if (num != 0)
            {
                flag = true;
            }
            else
            {
                flag = false;
            }
            return flag;
        }

        /// <summary>
        /// Copies f into dst on the native side. The managed dst object itself is not replaced, so
        /// existing references to it reach the new value.
        /// </summary>
        [SpecialName]
        public static void op_Assign(SoSFImage3 dst, SoSFImage3 f)
        {
            IntPtr unmanagedHandle = SoNetBase.GetUnmanagedHandle(f);
            NativeMethods.SoSFImage3_opAssign(dst.m_HandleContainer.Handle, unmanagedHandle);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator !=(SoSFImage3 dst, SoSFImage3 f)
        {
            bool flag;
            IntPtr unmanagedHandle = SoNetBase.GetUnmanagedHandle(f);
            // Reference checks come first. The same object, or two nulls, gives false without a
            // native call, and exactly one null gives true. Only two distinct non-null fields
            // reach opNotEquals, where only a result of exactly 1 counts as different.
            if ((object) dst == (object) f)
            {
                return false;
            }
            if ((object) dst == null)
            {
                return true;
            }
            if ((object) f == null)
            {
                return true;
            }
            if (NativeMethods.SoSFImage3_opNotEquals(dst.m_HandleContainer.Handle, unmanagedHandle) == 1)
            {
                flag = true;
            }
            else
            {
                flag = false;
            }
            return flag;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator ==(SoSFImage3 dst, SoSFImage3 f)
        {
            bool flag;
            IntPtr unmanagedHandle = SoNetBase.GetUnmanagedHandle(f);
            if ((object) dst == (object) f)
            {
                return true;
            }
            if ((object) dst == null)
            {
                return false;
            }
            if ((object) f == null)
            {
                return false;
            }
            if (NativeMethods.SoSFImage3_opEquals(dst.m_HandleContainer.Handle, unmanagedHandle) == 1)
            {
                flag = true;
            }
            else
            {
                flag = false;
            }
            return flag;
        }

        protected internal SoSFImage3(SoNetBase.ConstructorCommand c) : base(c)
        {
        }

        /// <summary>
        /// Adopts an existing native field and runs only the base initialization, since this class
        /// adds no field views.
        /// </summary>
        protected internal SoSFImage3(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool flag = false;
            try
            {
                base.SetUnmanagedHandle(obj, false);
                base.InitializeManagedFields();
                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    base.Dispose();
                }
            }
        }

        /// <summary>
        /// Defaults to COPY. num is passed as given, independent of the array lengths.
        /// </summary>
        public void SetSubValues(SbVec3s[] subSizes, SbVec3s[] offsets, int num, byte[,] bytes)
        {
            this.SetSubValues(subSizes, offsets, num, bytes, CopyPolicies.COPY);
        }

        // the native field reads the bytes in place (NO_COPY keeps them): they stay pinned until the next call or Dispose
        public unsafe void SetValue([In] SbVec3s size, int nc, byte[] bytes, CopyPolicies copy)
        {
            if (this.m_setValue_bytes_StrongReference.IsAllocated)
            {
                this.m_setValue_bytes_StrongReference.Free();
            }
            this.m_setValue_bytes_StrongReference = GCHandle.Alloc(bytes, GCHandleType.Pinned);
            // size is passed by the address of the local parameter copy, which lives only for this
            // call.
            NativeMethods.SoSFImage3_setValue(base.m_HandleContainer.Handle, (global::SbVec3s*)&size, nc, this.m_setValue_bytes_StrongReference.AddrOfPinnedObject(), (int) copy);
        }

        public unsafe void SetSubValue([In] SbVec3s subSize, [In] SbVec3s offset, byte[] bytes, CopyPolicies copy)
        {
            // Frees only this setter's previous pin; buffers from SetValue and SetSubValues stay
            // pinned.
            if (this.m_setSubValue_bytes_StrongReference.IsAllocated)
            {
                this.m_setSubValue_bytes_StrongReference.Free();
            }
            this.m_setSubValue_bytes_StrongReference = GCHandle.Alloc(bytes, GCHandleType.Pinned);
            NativeMethods.SoSFImage3_setSubValue(base.m_HandleContainer.Handle, (global::SbVec3s*)&subSize, (global::SbVec3s*)&offset, this.m_setSubValue_bytes_StrongReference.AddrOfPinnedObject(), (int) copy);
        }

        public unsafe void SetSubValues(SbVec3s[] subSizes, SbVec3s[] offsets, int num, byte[,] bytes, CopyPolicies copy)
        {
            if (this.m_setSubValues_bytes_StrongReference.IsAllocated)
            {
                this.m_setSubValues_bytes_StrongReference.Free();
            }
            // bytes is pinned as one block for the whole two-dimensional array. subSizes and
            // offsets are pinned by fixed only during the native call.
            this.m_setSubValues_bytes_StrongReference = GCHandle.Alloc(bytes, GCHandleType.Pinned);
            fixed (SbVec3s* sizes = subSizes, offs = offsets)
            {
                NativeMethods.SoSFImage3_setSubValues(base.m_HandleContainer.Handle, (global::SbVec3s*)sizes, (global::SbVec3s*)offs, num, this.m_setSubValues_bytes_StrongReference.AddrOfPinnedObject(), (int) copy);
            }
        }

        public void Dispose()
        {
            GC.SuppressFinalize(this);
            base.Dispose();
        }

        /// <summary>
        /// Every setter overload without a policy argument uses COPY.
        /// </summary>
        public enum CopyPolicies
        {
            NO_COPY = 1,
            COPY = 0
        }
    }
}
