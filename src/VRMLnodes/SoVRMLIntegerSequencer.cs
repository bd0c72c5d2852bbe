/*
 * Wraps a native integer sequencer node whose key and keyValue fields live inside the node's
 * memory at fixed byte offsets. The adopting constructor calls this class's
 * InitializeManagedFields. That method creates both field wrappers from the offsets and then runs
 * the base version.
 */
namespace CYNOVIA.Inventor.VRMLnodes
{
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using CYNOVIA.Framework;
using CYNOVIA.Inventor;
using CYNOVIA.Inventor.Actions;
using CYNOVIA.Inventor.Errors;
using CYNOVIA.Inventor.Fields;
using CYNOVIA.Inventor.Misc;
using CYNOVIA.Inventor.Nodes;
    public class SoVRMLIntegerSequencer : SoVRMLInterpolator
    {
        public SoMFFloat key;
        public SoMFInt32 keyValue;
        protected new unsafe void InitializeManagedFields()
        {
            IntPtr keyHandle;
            IntPtr keyValueHandle;
            IntPtr handle = m_HandleContainer.Handle;
            // For a node at 0x1000, key uses 0x1000 + 252 = 0x10FC and keyValue uses 0x1000 + 312
            // = 0x1138.
            keyHandle = new IntPtr((void*) ((Byte*) handle.ToPointer() + 252));
            this.key = new SoMFFloat(keyHandle, SoNetBase.ConstructorCommand.CreateFromInstance);
            IntPtr ownHandle = m_HandleContainer.Handle;
            keyValueHandle = new IntPtr((void*) ((Byte*) ownHandle.ToPointer() + 312));
            this.keyValue = new SoMFInt32(keyValueHandle, SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }
        protected internal SoVRMLIntegerSequencer(SoNetBase.ConstructorCommand c): base(c)
        {
        }
        protected internal unsafe SoVRMLIntegerSequencer(IntPtr obj, SoNetBase.ConstructorCommand c): base(ConstructorCommand.DontCreateInstance)
        {
            Boolean succeeded = false;
            try
            {
                IntPtr handle;
                global::SoVRMLIntegerSequencer* native = (global::SoVRMLIntegerSequencer*) obj.ToPointer();
                handle = new IntPtr((void*) native);
                base.SetUnmanagedHandle(handle, false);
                // Calls this class's version rather than the base one, so key and keyValue are
                // created.
                this.InitializeManagedFields();
                succeeded = true;
            }
            finally
            {
                if (!succeeded)
                {
                    // Reached only if a step above threw.
                    this.akbg();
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
