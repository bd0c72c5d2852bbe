/*
 * Wraps a native multi-valued field of unsigned 32-bit integers, and every read or write goes
 * through a Module1 call on the handle. StartEditing and FinishEditing bracket direct editing
 * through an SbNativeUInt32Array sized from GetNum. GetValues and the indexer read values.
 * SetValue, Set1Value and op_Assign call the OnSetValue or OnSet1Value hook before writing. The
 * equality operators compare references first and fall back to a native comparison.
 * DisposeInternal may free a GCHandle before the base dispose runs.
 */
namespace CYNOVIA.Inventor.Fields
{
using System;
using System.Runtime.InteropServices;

#pragma warning disable 1591

    public class SoMFUInt32 : SoMField
    {
        /// <summary>
        /// Freed in DisposeInternal when it is allocated.
        /// </summary>
        private GCHandle m_setValuesPointer_data_StrongReference;
        /// <summary>
        /// Frees the handle only when m_hasDispose is false and the handle is allocated.
        /// base.DisposeInternal runs in every case.
        /// </summary>
        protected override void DisposeInternal([MarshalAs(UnmanagedType.U1)] bool disposingManaged)
        {
            if ((!this.m_hasDispose && this.m_setValuesPointer_data_StrongReference.IsAllocated))
            {
                m_setValuesPointer_data_StrongReference.Free();
            }
            base.DisposeInternal(disposingManaged);
        }
        protected void InitializeManagedFields()
        {
            base.InitializeManagedFields();
        }
        /// <summary>
        /// The view length is GetNum() at call time; for example, a field holding 5 values gives a
        /// 5-element array over the pointer returned by agsr.
        /// </summary>
        public unsafe SbNativeUInt32Array StartEditing()
        {
            IntPtr unmanaged = this.m_HandleContainer.Handle;
            return new SbNativeUInt32Array(Module1.agsr((global::SoMFUInt32*)unmanaged.ToPointer()), (uint)this.GetNum());
        }
        /// <summary>
        /// Returns false for the same reference. Otherwise returns true if either side is null, or
        /// if agsw returns 1 for two non-null fields.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static unsafe bool operator !=(SoMFUInt32 dst, SoMFUInt32 otherField)
        {
            IntPtr unmanaged = SoNetBase.GetUnmanagedHandle(otherField);
            return (((object)dst != (object)otherField) && (((object)dst == null) || ((object)otherField == null) || (Module1.agsw((global::SoMFUInt32*)dst.m_HandleContainer.Handle.ToPointer(), (global::SoMFUInt32*)unmanaged.ToPointer()) == 1)));
        }
        public unsafe void FinishEditing()
        {
            IntPtr unmanaged = this.m_HandleContainer.Handle;
            Module1.agss((global::SoMFUInt32*)unmanaged.ToPointer());
        }
        /// <summary>
        /// addIfNotFound reaches agsx as 1 or 0, and the int returned by agsx is returned
        /// unchanged.
        /// </summary>
        public unsafe int Find(uint targetValue, [MarshalAs(UnmanagedType.U1)] bool addIfNotFound)
        {
            int num = addIfNotFound ? 1 : 0;
            IntPtr unmanaged = this.m_HandleContainer.Handle;
            return Module1.agsx((global::SoMFUInt32*)unmanaged.ToPointer(), targetValue, num);
        }
        /// <summary>
        /// Same as Find(targetValue, false).
        /// </summary>
        public unsafe int Find(uint targetValue)
        {
            IntPtr unmanaged = this.m_HandleContainer.Handle;
            return Module1.agsx((global::SoMFUInt32*)unmanaged.ToPointer(), targetValue, 0);
        }
        /// <summary>
        /// The length is GetNum() - start; for example, 10 values with start 3 give a 7-element
        /// array beginning at the pointer agsu returns. Keep start between 0 and GetNum().
        /// </summary>
        public unsafe SbNativeUInt32Array GetValues(int start)
        {
            IntPtr unmanaged = this.m_HandleContainer.Handle;
            return new SbNativeUInt32Array(Module1.agsu((global::SoMFUInt32*)unmanaged.ToPointer(), start), (uint)(this.GetNum() - start));
        }
        /// <summary>
        /// Read-only; writes go through Set1Value.
        /// </summary>
        public unsafe uint this[int i]
        {
            get
            {
                IntPtr unmanaged = this.m_HandleContainer.Handle;
                return Module1.agst((global::SoMFUInt32*)unmanaged.ToPointer(), i);
            }
        }
        /// <summary>
        /// Calls OnSetValue before writing, like SetValue, but goes through agsv instead of agta.
        /// </summary>
        public static unsafe void op_Assign(SoMFUInt32 dst, uint newValue)
        {
            dst.OnSetValue();
            IntPtr unmanaged = dst.m_HandleContainer.Handle;
            Module1.agsv((global::SoMFUInt32*)unmanaged.ToPointer(), newValue);
        }
        /// <summary>
        /// Returns true for the same reference, including both null, and false when exactly one
        /// side is null. Otherwise agtb must return 1.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static unsafe bool operator ==(SoMFUInt32 dst, SoMFUInt32 otherField)
        {
            IntPtr unmanaged = SoNetBase.GetUnmanagedHandle(otherField);
            return (((object)dst == (object)otherField) || ((((object)dst != null) && ((object)otherField != null)) && (Module1.agtb((global::SoMFUInt32*)dst.m_HandleContainer.Handle.ToPointer(), (global::SoMFUInt32*)unmanaged.ToPointer()) == 1)));
        }
        /// <summary>
        /// OnSet1Value receives the index before the native write.
        /// </summary>
        public unsafe void Set1Value(int index, uint newValue)
        {
            this.OnSet1Value(index);
            IntPtr unmanaged = this.m_HandleContainer.Handle;
            Module1.agsz((global::SoMFUInt32*)unmanaged.ToPointer(), index, newValue);
        }
        public unsafe void SetValue(uint newValue)
        {
            this.OnSetValue();
            IntPtr unmanaged = this.m_HandleContainer.Handle;
            Module1.agta((global::SoMFUInt32*)unmanaged.ToPointer(), newValue);
        }
        protected internal SoMFUInt32(ConstructorCommand c) : base(c)
        {
        }
        /// <summary>
        /// Sets the handle with false, then InitializeManagedFields. DestroySoMField runs if either
        /// step throws.
        /// </summary>
        protected internal unsafe SoMFUInt32(IntPtr obj, ConstructorCommand c)
            : base(ConstructorCommand.DontCreateInstance)
        {
            bool flag = false;
            try
            {
                global::SoMFUInt32* ptr = (global::SoMFUInt32*)obj.ToPointer();
                IntPtr unmanaged = new IntPtr(ptr);
                this.SetUnmanagedHandle(unmanaged, false);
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
        /// <summary>
        /// Suppresses the finalizer, then calls FinalizeFailedConstruction.
        /// </summary>
        public void DestroySoMFUInt32()
        {
            GC.SuppressFinalize(this);
            FinalizeFailedConstruction();
        }
    }
}
