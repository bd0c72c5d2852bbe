/*
 * Managed view of a native multi-value field of four-byte vectors. Writes notify the managed side
 * through OnSet1Value or OnSetValue before calling native code. Reads return marshalled copies or
 * native-array wrappers. Bulk editing goes through a StartEditing and FinishEditing pair. Equality
 * first checks references and nulls in managed code and only then asks native code to compare the
 * two fields.
 */
namespace CYNOVIA.Inventor.Fields
{
    using CYNOVIA.Inventor;
    using CYNOVIA.Inventor.Misc;
    using System;
    using System.Runtime.InteropServices;
    using System.Security;

    public class SoMFVec4ub : SoMField
    {
        /// <summary>
        /// Freed in DisposeInternal when allocated; no other member in this class allocates it.
        /// </summary>
        private GCHandle m_setValuesPointer_data_StrongReference;

        protected override void DisposeInternal([MarshalAs(UnmanagedType.U1)] bool disposingManaged)
        {
            // The handle is released only if m_hasDispose is false; the base disposal always
            // follows.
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

        public unsafe void Set1Value(int index, [In] byte x, [In] byte y, [In] byte z, [In] byte w)
        {
            // The managed hook runs before the native write, so it sees the index before the value
            // changes.
            this.OnSet1Value(index);
            IntPtr handle = this.m_HandleContainer.Handle;
            Module1.ahar((global::SoMFVec4ub*) handle.ToPointer(), index, x, y, z, w);
        }

        public unsafe void SetValue([In] byte x, [In] byte y, [In] byte z, [In] byte w)
        {
            // SetValue takes four components and, like Set1Value, notifies first and then writes
            // natively.
            this.OnSetValue();
            IntPtr handle = this.m_HandleContainer.Handle;
            Module1.ahas((global::SoMFVec4ub*) handle.ToPointer(), x, y, z, w);
        }

        public unsafe SbVec4ub this[int i]
        {
            get
            {
                IntPtr handle = this.m_HandleContainer.Handle;
                // Read-only: the native accessor returns a pointer to element i, and marshall
                // builds an SbVec4ub from it.
                return SbVec4ub.marshall(new IntPtr((void*) Module1.ahal((global::SoMFVec4ub*) handle.ToPointer(), i)));
            }
        }

        public unsafe SbNativeVec4ubArray GetValues(int start)
        {
            IntPtr handle = this.m_HandleContainer.Handle;
            // Wraps the native pointer starting at element start; unlike StartEditing, no element
            // count is given to the array wrapper.
            return new SbNativeVec4ubArray((void*) Module1.aham((global::SoMFVec4ub*) handle.ToPointer(), start));
        }

        public unsafe SbNativeVec4ubArray StartEditing()
        {
            IntPtr handle = this.m_HandleContainer.Handle;
            // The wrapper gets the native pointer plus the current count from GetNum, so writes
            // through it go straight to native storage until FinishEditing is called.
            return new SbNativeVec4ubArray((void*) Module1.ahaj((global::SoMFVec4ub*) handle.ToPointer()), (uint) this.GetNum());
        }

        public unsafe void FinishEditing()
        {
            IntPtr handle = this.m_HandleContainer.Handle;
            // Ends an editing session begun by StartEditing.
            Module1.ahak((global::SoMFVec4ub*) handle.ToPointer());
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static unsafe bool operator ==(SoMFVec4ub dst, SoMFVec4ub otherField)
        {
            // The same reference, including two nulls, is equal without any native call, so a == a
            // gives true.
            if ((object) dst == (object) otherField)
            {
                return true;
            }
            // Exactly one side is null here, so the result is false; for example a == null is
            // false.
            if (((object) dst == null) || ((object) otherField == null))
            {
                return false;
            }
            IntPtr unmanagedHandle = SoNetBase.GetUnmanagedHandle(otherField);
            IntPtr handle = dst.m_HandleContainer.Handle;
            // Native code compares the two fields, and only a return of 1 counts as equal.
            return (Module1.ahat((global::SoMFVec4ub*) handle.ToPointer(), (global::SoMFVec4ub*) unmanagedHandle.ToPointer()) == 1);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static unsafe bool operator !=(SoMFVec4ub dst, SoMFVec4ub otherField)
        {
            // Mirrors ==: the same reference gives false, and one null side gives true.
            if ((object) dst == (object) otherField)
            {
                return false;
            }
            if (((object) dst == null) || ((object) otherField == null))
            {
                return true;
            }
            IntPtr unmanagedHandle = SoNetBase.GetUnmanagedHandle(otherField);
            IntPtr handle = dst.m_HandleContainer.Handle;
            // A separate native inequality test is used, and a result of 1 means the fields
            // differ.
            return (Module1.ahao((global::SoMFVec4ub*) handle.ToPointer(), (global::SoMFVec4ub*) unmanagedHandle.ToPointer()) == 1);
        }

        protected internal SoMFVec4ub(SoNetBase.ConstructorCommand c) : base(c)
        {
        }

        protected internal unsafe SoMFVec4ub(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool flag = false;
            try
            {
                // Adopts the existing native field; if setup throws, ajwp runs in the finally
                // block.
                IntPtr owner = new IntPtr((void*) ((global::SoMFVec4ub*) obj.ToPointer()));
                base.SetUnmanagedHandle(owner, false);
                this.InitializeManagedFields();
                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    this.ajwp();
                }
            }
        }

        public void SuppressAndFinalize()
        {
            GC.SuppressFinalize(this);
            this.FinalizeFailedConstruction();
        }
    }
}
