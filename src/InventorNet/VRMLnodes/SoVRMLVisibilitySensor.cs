/*
 * Wraps a native VRML visibility-sensor node by building managed wrappers for its center, size and
 * enabled fields at fixed byte offsets. It also exposes a static switch and query for the
 * class-wide events setting. The wrapping constructor stores the native pointer, builds the
 * wrappers, and disposes the object if that throws.
 */
namespace CYNOVIA.Inventor.VRMLnodes
{
using CYNOVIA.Inventor.Fields;
using System;
using System.Runtime.InteropServices;

    /// <summary>
    /// Class SoVRMLVisibilitySensor
    /// </summary>
    public unsafe  class SoVRMLVisibilitySensor : SoVRMLNode
    {
        /// <summary>
        /// The handle must already be set because each offset is added to it. center sits at handle
        /// + 244, size at + 288 and enabled at + 332, and base setup runs last.
        /// </summary>
        protected override unsafe void InitializeManagedFields()
        {
            System.IntPtr ptr = this.m_HandleContainer.Handle;

            System.IntPtr centerContext = new System.IntPtr((System.Byte*)ptr.ToPointer() + 244);
            this.center = new SoSFVec3f(centerContext, SoNetBase.ConstructorCommand.CreateFromInstance);

            System.IntPtr sizeContext = new System.IntPtr((System.Byte*)ptr.ToPointer() + 288);
            this.size = new SoSFVec3f(sizeContext, SoNetBase.ConstructorCommand.CreateFromInstance);

            System.IntPtr enabledContext = new System.IntPtr((System.Byte*)ptr.ToPointer() + 332);
            this.enabled = new SoSFBool(enabledContext, SoNetBase.ConstructorCommand.CreateFromInstance);

            base.InitializeManagedFields();
        }

        /// <summary>
        /// Field center
        /// </summary>
        public SoSFVec3f center;

        /// <summary>
        /// Field size
        /// </summary>
        public SoSFVec3f size;

        /// <summary>
        /// Field enabled
        /// </summary>
        public SoSFBool enabled;

        /// <summary>
        /// Static, so it is tied to no instance. The bool is sent as 1 or 0.
        /// </summary>
        public static void EnableEvents([MarshalAs(UnmanagedType.U1)] bool OnOffFlag)
        {
            int native_OnOffFlag = (OnOffFlag == false) ? 0 : 1;
            SoVRMLVisibilitySensorNative.EnableEvents(native_OnOffFlag);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool IsEventsEnabled()
        {
            int __retVal = SoVRMLVisibilitySensorNative.IsEventsEnabled();
            // Any nonzero native value counts as true, so 2 also gives true and only 0 gives
            // false.
            bool retVal = ((__retVal == 0) ? false : true);
            return retVal;
        }

        protected internal SoVRMLVisibilitySensor(SoNetBase.ConstructorCommand c) : base(c) { }

        /// <summary>
        /// Stores the existing native pointer with false, then calls the virtual
        /// InitializeManagedFields. Any exception leads to base.Dispose in finally.
        /// </summary>
        protected internal SoVRMLVisibilitySensor(System.IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool failedInCtor = true;
            try
            {
                global::SoVRMLVisibilitySensor* native_obj = (global::SoVRMLVisibilitySensor*)obj.ToPointer();
                System.IntPtr __self_native_handle = new System.IntPtr(native_obj);
                SetUnmanagedHandle(__self_native_handle, false);
                InitializeManagedFields();
                failedInCtor = false;
            }
            finally
            {
                if (failedInCtor)
                {
                    base.Dispose();
                }
            }
        }

        /// <summary>
        /// Finalization is suppressed first, then FinalizeFailedConstruction does the teardown.
        /// </summary>
        public void Dispose()
        {
            System.GC.SuppressFinalize(this);
            FinalizeFailedConstruction();
        }
    } // SoVRMLVisibilitySensor
} // CYNOVIA.Inventor.VRMLnodes
