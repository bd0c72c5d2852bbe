/*
 * Wraps a native single-value field that holds a field container. Equality, inequality, assignment
 * and SetValue each turn their managed arguments into native handles and forward them to the
 * matching native routine. The managed side itself decides only the cases of identical references
 * and null operands. Binding an existing native pointer follows the usual sequence: set the
 * handle, build the fields, and release the wrapper if that fails.
 */
namespace CYNOVIA.Inventor.Fields
{
    using System;
    using CYNOVIA.Inventor;
    using CYNOVIA.Inventor;

    public class SoSFFieldContainer : SoSField
    {
        protected void InitializeManagedFields()
        {
            base.InitializeManagedFields();
        }

        public static bool operator==(SoSFFieldContainer dst, SoSFFieldContainer otherField)
        {
            bool result;
            unsafe
            {
                // The same reference, including both operands null, counts as equal without a
                // native call.
                if (object.ReferenceEquals(dst, otherField)) {
                    return (true);
                }

                if (((object)dst != null) && ((object)otherField != null)) {
                    // Only a native result of exactly 1 counts as equal. When exactly one side is
                    // null, control skips this block and the method returns false.
                    result = global::SoSFFieldContainer.op_Equals(((global::SoSFFieldContainer*)((IntPtr)(dst.m_HandleContainer.Handle))), ((global::SoSFFieldContainer*)((IntPtr)(GetUnmanagedHandle(otherField))))) == 1;
                    return (result);
                }

                return (false);
            }
        }

        /// <summary>
        /// dst is dereferenced for its handle, so a null dst throws NullReferenceException.
        /// newValue is resolved through GetUnmanagedHandle.
        /// </summary>
        public static void op_Assign(SoSFFieldContainer dst, SoFieldContainer newValue)
        {
            unsafe
            {
                global::SoSFFieldContainer.op_Assign(((global::SoSFFieldContainer*)((IntPtr)(dst.m_HandleContainer.Handle))), ((global::SoFieldContainer*)((IntPtr)(GetUnmanagedHandle(newValue)))));
            }
        }

        public static bool operator!=(SoSFFieldContainer dst, SoSFFieldContainer otherField)
        {
            bool result;
            unsafe
            {
                // Mirror of ==: identical references, including two nulls, are never unequal.
                if (object.ReferenceEquals(dst, otherField)) {
                    return (false);
                }

                if (((object)dst != null) && ((object)otherField != null)) {
                    // Again only a native result of exactly 1 means true. With exactly one null
                    // operand, control falls through to return true.
                    result = global::SoSFFieldContainer.op_NotEquals(((global::SoSFFieldContainer*)((IntPtr)(dst.m_HandleContainer.Handle))), ((global::SoSFFieldContainer*)((IntPtr)(GetUnmanagedHandle(otherField))))) == 1;
                    return (result);
                }

                return (true);
            }
        }

        public void SetValue(SoFieldContainer newValue)
        {
            unsafe
            {
                // Forwards this field's handle and the new container's handle to the native
                // SetValue.
                global::SoSFFieldContainer.SetValue(((global::SoSFFieldContainer*)((IntPtr)(m_HandleContainer.Handle))), ((global::SoFieldContainer*)((IntPtr)(GetUnmanagedHandle(newValue)))));
            }
        }

        protected internal SoSFFieldContainer(SoNetBase.ConstructorCommand c)
                    : base(c)
        {
        }

        protected internal SoSFFieldContainer(IntPtr obj, SoNetBase.ConstructorCommand c)
                    : base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            // Remains false unless SetUnmanagedHandle and InitializeManagedFields both finish; the
            // finally block reads it to decide on cleanup.
            bool ctorResult = false;
            try
            {
                unsafe
                {
                    SetUnmanagedHandle(((IntPtr)((global::SoSFFieldContainer*)obj)), false);
                    InitializeManagedFields();
                    ctorResult = true;
                }
            }
            finally
            {
                if (!ctorResult)
                {
                    ReleaseInstance();
                }
            }
        }

        public void ReleaseInstance()
        {
            GC.SuppressFinalize(this);
            this.FinalizeFailedConstruction();
        }

    }
}
