/*
 * Wraps a native single-path field. Equality, inequality, assignment and SetValue each pass the
 * operands' unmanaged handles to the native library and, for the comparisons, read back an int
 * result. The comparison operators settle reference identity and null on the managed side before
 * any native call.
 */
namespace CYNOVIA.Inventor.Fields
{
using System;
using CYNOVIA.Inventor;
using CYNOVIA.Inventor.Fields;

    // class definition
    public class SoSFPath : SoSField
    {
        
        
        #region member wrapping functions
        // member wrapping function
        // equality operator
        public static bool operator ==(SoSFPath dst, SoSFPath otherField)
        {
            // The same instance, including both sides null, is equal without a native call, and
            // exactly one null side gives false. Otherwise the native comparison decides, with
            // only a return of 1 counting as equal. Note that dst_Handle holds otherField's
            // handle.
            IntPtr dst_Handle = GetUnmanagedHandle(otherField);
            if (Object.ReferenceEquals(dst, otherField))
            {
                return true;
            }
            if (((object)dst != null) && ((object)otherField != null))
            {
                IntPtr dst_managedHandle = dst.m_HandleContainer.Handle;                
                int retval = IvNetDll2.SoSFPath_opeqequal_(dst_managedHandle, dst_Handle);
                // Keeps otherField reachable until the native call that used its handle has
                // returned.
                GC.KeepAlive(otherField);
                return retval == 1;
            }

            return false;
        }

        // member wrapping function
        // assignment operator
        public static void op_Assign(SoSFPath dst, SoPath newValue)
        {
            // dst is dereferenced without a check, so a null dst throws NullReferenceException.
            IntPtr newValue_Handle = GetUnmanagedHandle(newValue);
            IntPtr dst_managedHandle = dst.m_HandleContainer.Handle;        
            IvNetDll2.SoSFPath_opasgn_(dst_managedHandle, newValue_Handle);
            return;
        }

        // member wrapping function
        // inequality operator
        public static bool operator !=(SoSFPath dst, SoSFPath otherField)
        {
            // Mirror of ==: the same reference gives false and exactly one null side gives true.
            // Otherwise the result is true only when the native call returns 1.
            IntPtr dst_Handle = GetUnmanagedHandle(otherField);
            if (Object.ReferenceEquals(dst, otherField))
            {
                return false;
            }
            if (((object)dst != null) && ((object)otherField != null))
            {
                IntPtr dst_managedHandle = dst.m_HandleContainer.Handle;                
                int retval = IvNetDll2.SoSFPath_opnoteqequal_(dst_managedHandle, dst_Handle);
                GC.KeepAlive(otherField);
                return retval == 1;
            }

            return true;
        }

        // member wrapping function
        // setValue function
        public void SetValue(SoPath newValue)
        {
            // GC.KeepAlive below holds newValue reachable until the native setValue call has
            // finished with its handle.
            IntPtr newValue_Handle = GetUnmanagedHandle(newValue);
            IntPtr dst_managedHandle = m_HandleContainer.Handle;  
            IvNetDll2.SoSFPath_setValue_(dst_managedHandle, newValue_Handle);

            GC.KeepAlive(newValue);
            return;
        }
        #endregion



        #region constructors
        // protected "constructor"
        protected internal SoSFPath(SoNetBase.ConstructorCommand c) : base (c)
        {
            // Passes the command to the base; there are no fields to bind.
            return;
        }


        /// <summary>
        /// Wraps the native field at obj; a throw before cseStep is set runs CreateCleanup_.
        /// </summary>
        protected internal unsafe SoSFPath(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool cseStep = false;
            
            try
            {
                IntPtr managedHandle = new IntPtr(obj.ToPointer());
                SetUnmanagedHandle(managedHandle, false);                
                InitializeManagedFields();
                
                cseStep = true;
            }
            finally
            {
                if(cseStep == false)
                {
                    SoNetBase.CreateCleanup_(SoNetBase.CreationPhase.DoInitializeManagedFields, this);
                }
            }
        }

        /// <summary>
        /// This class has no fields of its own, so only the base binds.
        /// </summary>
        protected void InitializeManagedFields()
        {
            
            base.InitializeManagedFields();
            return;
        }
        #endregion
        
    }
}
