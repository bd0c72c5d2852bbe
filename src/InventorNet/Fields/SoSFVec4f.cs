/*
 * Wraps a native single-value field of four-component vectors. SetValue passes x, y, z and w to
 * Module1 together with the unmanaged pointer. GetValue marshals the native result into an
 * SbVec4f, and the equality operators settle the reference and null cases before making a native
 * comparison.
 */
namespace CYNOVIA.Inventor.Fields
{
using System;
using CYNOVIA.Inventor.Nodes;
using SbLinear;

    public class SoSFVec4f : SoSField
    {
        protected void InitializeManagedFields()
        {
            base.InitializeManagedFields();
        }


        public void SetValue(float x, float y, float z, float w)
        {
            unsafe
            {
              IntPtr unmanagedThis = m_HandleContainer.Handle;
              global::Module1.ahkh((global::SoSFVec4f*)unmanagedThis.ToPointer(), x, y, z, w);
            }
        }

        public static bool operator !=(SoSFVec4f dst, SoSFVec4f otherField)
        {
            unsafe
            {
                // Fetched before the reference and null tests, so it also runs when otherField is
                // null.
                IntPtr unmanagedOtherField = GetUnmanagedHandle(otherField);

                // The same reference returns false at once, and one null operand returns true;
                // only two distinct non-null fields reach the native routine, whose result of 1
                // means different.
                if (ReferenceEquals(dst, otherField)) return false;

                else if ((object)dst == null || (object)otherField == null) return true;

                IntPtr unmanagedThis = dst.m_HandleContainer.Handle;
                return (global::Module1.ahkg((global::SoSFVec4f*)unmanagedThis.ToPointer(),
                  (global::SoSFVec4f*)unmanagedOtherField.ToPointer()) == 1);
            }
        }

        public static bool operator ==(SoSFVec4f dst, SoSFVec4f otherField)
        {
            unsafe
            {
                IntPtr unmanagedOtherField = GetUnmanagedHandle(otherField);

                if (ReferenceEquals(dst, otherField)) return true;

                else if ((object)dst == null || (object)otherField == null) return false;

                IntPtr unmanagedThis = dst.m_HandleContainer.Handle;

                return (global::Module1.ahki((global::SoSFVec4f*)unmanagedThis.ToPointer(),
                  (global::SoSFVec4f*)unmanagedOtherField.ToPointer()) == 1);
            }
        }

        public SbVec4f GetValue()
        {
            unsafe
            {
                // The native routine returns a pointer, which is wrapped in an IntPtr and
                // marshalled into a managed SbVec4f.
                IntPtr unmanagedResult = new IntPtr(global::Module1.ahke((global::SoSFVec4f*)this.m_HandleContainer.Handle.ToPointer()));
                return SbVec4f.marshall(unmanagedResult);
            }
        }

        protected internal SoSFVec4f(ConstructorCommand c) : base(c)
        {
        }

        protected internal SoSFVec4f(IntPtr obj, ConstructorCommand c)
          : base(ConstructorCommand.DontCreateInstance)
        {
            // Left false if binding the handle or building the fields throws, which makes the
            // finally block call base.DisableDispose.
            bool bInitialized = false;
            try
            {
                unsafe
                {
                    IntPtr unmanagedHandle = new IntPtr((global::SoSFVec4f*)obj.ToPointer());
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
