/*
 * Wraps a native single-value field of three 32-bit ints. SetValue passes the components to native
 * code, GetValue marshals the native vector back, and the operators compare two fields' native
 * objects after handling reference identity and nulls.
 */
namespace CYNOVIA.Inventor.Fields
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    public class SoSFVec3i32 : SoSField
    {
        protected void InitializeManagedFields()
        {
            base.InitializeManagedFields();
        }

        /// <summary>
        /// Passes x, y and z in that order, unchanged.
        /// </summary>
        public unsafe void SetValue(int x, int y, int z)
        {
            IntPtr handle = base.m_HandleContainer.Handle;
            global::Module1.ahkc((global::SoSFVec3i32*) handle.ToPointer(), x, y, z);
        }

        /// <summary>
        /// Uses ahkb, a different call from the ahkd used by ==. The same reference, including two
        /// nulls, gives false and exactly one null gives true; otherwise the result is true only
        /// when ahkb returns 1.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static unsafe bool operator !=(SoSFVec3i32 dst, SoSFVec3i32 otherField)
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
                flag = global::Module1.ahkb((global::SoSFVec3i32*) handle.ToPointer(), (global::SoSFVec3i32*) ptr.ToPointer()) == 1;
                return flag;
            }
            return true;
        }

        /// <summary>
        /// ahjz returns a pointer to the native vector, and SbVec3i32.marshall builds the managed
        /// value from it.
        /// </summary>
        public unsafe SbVec3i32 GetValue()
        {
            IntPtr ptr2;
            global::SbVec3i32* i32Pointer;
            IntPtr handle = base.m_HandleContainer.Handle;
            i32Pointer = global::Module1.ahjz((global::SoSFVec3i32*) handle.ToPointer());
            ptr2 = new IntPtr((void*) i32Pointer);
            return SbVec3i32.marshall(ptr2);
        }

        /// <summary>
        /// The same reference, including two nulls, gives true and exactly one null gives false.
        /// Otherwise the result is true only when ahkd returns exactly 1.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static unsafe bool operator ==(SoSFVec3i32 dst, SoSFVec3i32 otherField)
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
                flag = global::Module1.ahkd((global::SoSFVec3i32*) handle.ToPointer(), (global::SoSFVec3i32*) ptr.ToPointer()) == 1;
                return flag;
            }
            return false;
        }

        protected internal SoSFVec3i32(SoNetBase.ConstructorCommand c) : base(c)
        {
        }

        /// <summary>
        /// Adopts an existing native field; if setting the handle or initializing throws, the
        /// finally block calls ajvs.
        /// </summary>
        protected internal unsafe SoSFVec3i32(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool beforefieldinit = false;
            try
            {
                IntPtr ptr;
                global::SoSFVec3i32* i32Pointer = (global::SoSFVec3i32*) obj.ToPointer();
                ptr = new IntPtr((void*) i32Pointer);
                this.SetUnmanagedHandle(ptr, false);
                this.InitializeManagedFields();
                beforefieldinit = true;
            }
            finally
            {
                if (!beforefieldinit)
                {
                    this.ajvs();
                }
            }
        }
    }
}
