/*
 * Wraps a native vertex shader parameter whose SoMFVec3s value field lies inside the node's
 * memory. Both InitializeManagedFields and the adopting constructor build the field wrapper from
 * the same fixed offset, then run the base initialization.
 */
namespace CYNOVIA.Inventor.Nodes
{
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using CYNOVIA.Framework;
using CYNOVIA.Inventor;
using CYNOVIA.Inventor.Errors;
using CYNOVIA.Inventor.Fields;
    public class SoVertexShaderParameter3s : SoVertexShaderParameter
    {
        /// <summary>
        /// Shares the native node's memory, so a node at 0x1000 gives a field at 0x1000 + 336 =
        /// 0x1150.
        /// </summary>
        public SoMFVec3s value;
        protected new unsafe void InitializeManagedFields()
        {
            IntPtr valueHandle;
            IntPtr handle = m_HandleContainer.Handle;
            valueHandle = new IntPtr((void*) ((Byte*) handle.ToPointer() + 336));
            this.value = new SoMFVec3s(valueHandle, SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }
        protected internal SoVertexShaderParameter3s(SoNetBase.ConstructorCommand c): base(c)
        {
        }
        protected internal unsafe SoVertexShaderParameter3s(IntPtr obj, SoNetBase.ConstructorCommand c): base(ConstructorCommand.DontCreateInstance)
        {
            Boolean succeeded = false;
            try
            {
                IntPtr handle;
                IntPtr valueHandle;
                global::SoVertexShaderParameter3s* native = (global::SoVertexShaderParameter3s*) obj.ToPointer();
                handle = new IntPtr((void*) native);
                // The handle is set first because the field address is computed from it. This
                // offset repeats the one in InitializeManagedFields, so both must change together.
                base.SetUnmanagedHandle(handle, false);
                IntPtr ownHandle = m_HandleContainer.Handle;
                valueHandle = new IntPtr((void*) ((Byte*) ownHandle.ToPointer() + 336));
                this.value = new SoMFVec3s(valueHandle, SoNetBase.ConstructorCommand.CreateFromInstance);
                base.InitializeManagedFields();
                succeeded = true;
            }
            finally
            {
                if (!succeeded)
                {
                    // Called only when a step above threw.
                    this.ajxj();
                }
            }
        }
        public new void FinalizeNow()
        {
            GC.SuppressFinalize(this);
            // Suppresses finalization, then invokes Object.Finalize by reflection.
            typeof(Object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
        }
    }
}
