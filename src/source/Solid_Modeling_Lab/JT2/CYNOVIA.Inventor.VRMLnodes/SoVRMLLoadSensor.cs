/*
 * Wraps a native VRML load sensor node. Its enabled, timeOut and watchList fields are managed
 * views at fixed offsets into the native object. Static methods switch event handling on or off
 * and query it through Module1, without needing an instance handle. Instances either adopt an
 * existing native pointer or forward a ConstructorCommand to the base class.
 */
namespace CYNOVIA.Inventor.VRMLnodes
{
using System;
using System.Runtime.InteropServices;


using CYNOVIA.Inventor.Fields;

    public class SoVRMLLoadSensor : SoVRMLNode
    {
        #region fields
        /// <summary>
        /// These wrappers point into the native node, so they share its lifetime.
        /// </summary>
        public SoSFBool enabled;
        public SoSFTime timeOut;
        public SoMFNode watchList;
        #endregion fields

        #region methods

        /// <summary>
        /// The offsets are enabled at +244, timeOut at +280 and watchList at +320. The gaps are 36
        /// and then 40 bytes, and each offset must match the native layout.
        /// </summary>
        protected unsafe void InitializeManagedFields()
        {
            unsafe
            {
                {
                    unsafe
                    {
                        IntPtr ptr = m_HandleContainer.Handle;
                        enabled = new SoSFBool(new IntPtr((void*)((IntPtr)((byte*)ptr.ToPointer() + 244))), SoNetBase.ConstructorCommand.CreateFromInstance);
                    }
                }
            }
            unsafe
            {
                {
                    unsafe
                    {
                        IntPtr ptr = m_HandleContainer.Handle;
                        timeOut = new SoSFTime(new IntPtr((void*)((IntPtr)((byte*)ptr.ToPointer() + 280))), SoNetBase.ConstructorCommand.CreateFromInstance);
                    }
                }
            }
            unsafe
            {
                {
                    unsafe
                    {
                        IntPtr ptr = m_HandleContainer.Handle;
                        watchList = new SoMFNode(new IntPtr((void*)((IntPtr)((byte*)ptr.ToPointer() + 320))), SoNetBase.ConstructorCommand.CreateFromInstance);
                    }
                }
            }
            base.InitializeManagedFields();
        }
        /// <summary>
        /// Static: it acts without any instance handle and sends true as 1 and false as 0.
        /// </summary>
        public static void EnableEvents([MarshalAs(UnmanagedType.U1)] bool OnOffFlag)
        {
            var constructorMutex = SoNetBase.ConstructorMutex;
            Module1.afrj(OnOffFlag ? 1 : 0);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool IsEventsEnabled()
        {
            // Reads the same ConstructorMutex property as EnableEvents does before calling native
            // code.
            var constructorMutex = SoNetBase.ConstructorMutex;
            // Any nonzero native result means events are enabled.
            bool result = Module1.afrk() != 0;
            return result;
        }

        protected internal SoVRMLLoadSensor(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c)

            : base(c)
        {
        }

        /// <summary>
        /// Adopts the native pointer as the handle and then builds the field wrappers. If either
        /// step throws, akaw runs from finally.
        /// </summary>
        protected internal unsafe SoVRMLLoadSensor(IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c)

            : base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool ptr2 = false;
            try
            {
                global::SoVRMLLoadSensor* ptr = (global::SoVRMLLoadSensor*)obj.ToPointer();
                this.SetUnmanagedHandle(new IntPtr((void*)ptr), false);
                this.InitializeManagedFields();
                ptr2 = true;
            }
            finally
            {
                if (!ptr2)
                {
                    this.akaw();
                }
            }
        }

        public void alhx()
        {
            // Suppresses finalization before FinalizeFailedConstruction, so the finalizer does not
            // run that cleanup again.
            GC.SuppressFinalize(this);
            this.FinalizeFailedConstruction();
        }
        #endregion methods

    }
}
