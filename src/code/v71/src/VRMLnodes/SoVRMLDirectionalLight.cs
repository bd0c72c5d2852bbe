/*
 * Wraps a native directional-light node and exposes its direction field as a managed SoSFVec3f.
 * The field wrapper is built over native memory at a fixed byte offset from the node's handle,
 * both in InitializeManagedFields and in the wrapping constructor. Base field setup follows in
 * each case, and the usual try/finally cleanup covers failed construction.
 */
namespace CYNOVIA.Inventor.VRMLnodes
{
using System;
using System.Security;
using CYNOVIA.Inventor.Fields;
using CYNOVIA.Inventor.VRMLnodes;

    public class SoVRMLDirectionalLight : SoVRMLLight
    {
        public SoSFVec3f direction;
        
        /// <summary>
        /// The address is the handle plus 396 bytes, so this offset must match the native node's
        /// layout for the field wrapper to read the right memory. The direction field is created
        /// before the base fields are set up.
        /// </summary>
        protected unsafe override void InitializeManagedFields()
        {
            IntPtr directionAddress;
            IntPtr handle = this.m_HandleContainer.Handle;
            directionAddress = (IntPtr)((byte*)((void*)handle) + 396);
            this.direction = new CYNOVIA.Inventor.Fields.SoSFVec3f(directionAddress, SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }


        protected internal SoVRMLDirectionalLight(SoNetBase.ConstructorCommand c) : base(c)
        {
        }

        protected internal unsafe SoVRMLDirectionalLight(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool suppress_finalize = false;
            try
            {
                IntPtr thisNative;
                IntPtr directionAddress;
                global::SoVRMLDirectionalLight* native = (global::SoVRMLDirectionalLight*)((void*)obj);
                thisNative = (IntPtr)native;
                // The handle has to be attached first, because the direction address on the next
                // lines is computed from it.
                this.SetUnmanagedHandle(thisNative, false);
                IntPtr handle = this.m_HandleContainer.Handle;
                directionAddress = (IntPtr)((byte*)((void*)handle) + 396);
                this.direction = new CYNOVIA.Inventor.Fields.SoSFVec3f(directionAddress, SoNetBase.ConstructorCommand.CreateFromInstance);
                base.InitializeManagedFields();
                suppress_finalize = true;
            }
            finally
            {
                if (!suppress_finalize)
                {
                    base.CleanupAfterFailedConstruction();
                }
            }
        }
        public void CleanupAfterFailedConstruction()
        {
            System.GC.SuppressFinalize(this);
            base.FinalizeFailedConstruction();
        }

    }
}
