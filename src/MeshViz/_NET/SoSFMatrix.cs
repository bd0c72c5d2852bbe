/*
 * Managed view of a native single matrix field. SetValue passes sixteen floats to native code, and
 * GetValue marshals the stored matrix back into an SbMatrix. The == and != operators settle
 * identical references and nulls in managed code before asking native code to compare the two
 * fields. Instances are built around existing native pointers.
 */
namespace CYNOVIA.Inventor.Fields
{
    using CYNOVIA.Inventor;
    using CYNOVIA.Inventor.Misc;
    using System;
    using System.Runtime.InteropServices;
    using System.Security;

    public class SoSFMatrix : SoSField
    {
        protected void InitializeManagedFields()
        {
            base.InitializeManagedFields();
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static unsafe bool operator !=(SoSFMatrix dst, SoSFMatrix otherField)
        {
            // Identical references, including two nulls, are never unequal, so this returns false
            // with no native call.
            if ((object) dst == (object) otherField)
            {
                return false;
            }
            // Exactly one side is null here, which always counts as unequal.
            if (((object) dst == null) || ((object) otherField == null))
            {
                return true;
            }
            IntPtr unmanagedHandle = SoNetBase.GetUnmanagedHandle(otherField);
            IntPtr handle = dst.m_HandleContainer.Handle;
            // The native inequality call is made, and only a return of 1 means the matrices
            // differ.
            return (Module1.ahgi((global::SoSFMatrix*) handle.ToPointer(), (global::SoSFMatrix*) unmanagedHandle.ToPointer()) == 1);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static unsafe bool operator ==(SoSFMatrix dst, SoSFMatrix otherField)
        {
            // Identical references are equal without touching native code.
            if ((object) dst == (object) otherField)
            {
                return true;
            }
            // A single null side makes the fields unequal.
            if (((object) dst == null) || ((object) otherField == null))
            {
                return false;
            }
            IntPtr unmanagedHandle = SoNetBase.GetUnmanagedHandle(otherField);
            IntPtr handle = dst.m_HandleContainer.Handle;
            // Native equality is used, and a return of 1 means equal.
            return (Module1.ahgk((global::SoSFMatrix*) handle.ToPointer(), (global::SoSFMatrix*) unmanagedHandle.ToPointer()) == 1);
        }

        public unsafe void SetValue(float a11, float a12, float a13, float a14, float a21, float a22, float a23, float a24, float a31, float a32, float a33, float a34, float a41, float a42, float a43, float a44)
        {
            IntPtr handle = this.m_HandleContainer.Handle;
            // All sixteen values go to native code in parameter order, a11 through a44; nothing is
            // checked or reordered here.
            Module1.ahgj((global::SoSFMatrix*) handle.ToPointer(), a11, a12, a13, a14, a21, a22, a23, a24, a31, a32, a33, a34, a41, a42, a43, a44);
        }

        public unsafe SbMatrix GetValue()
        {
            IntPtr handle = this.m_HandleContainer.Handle;
            // Marshall copies from the pointer the native getter returns and builds an SbMatrix.
            return SbMatrix.marshall(new IntPtr((void*) Module1.ahgg((global::SoSFMatrix*) handle.ToPointer())));
        }

        protected internal SoSFMatrix(SoNetBase.ConstructorCommand c) : base(c)
        {
        }

        /// <summary>
        /// Adopts the native field at obj; if setup throws, flag stays false and ajvs runs.
        /// </summary>
        protected internal unsafe SoSFMatrix(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool flag = false;
            try
            {
                IntPtr owner = new IntPtr((void*) ((global::SoSFMatrix*) obj.ToPointer()));
                base.SetUnmanagedHandle(owner, false);
                this.InitializeManagedFields();
                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    this.ajvs();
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
