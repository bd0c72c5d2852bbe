/*
 * Wraps a native interlaced stereo object. Settings for fast interlacing, screen interlacing and
 * mode pass through Module1 calls on the pointer held in m_HandleContainer.Handle. Bools cross as
 * 1 or 0 and come back as true when nonzero, and InterlacedModes crosses as its int value. Objects
 * are made by the public constructor, by wrapping an existing native pointer, or by forwarding a
 * ConstructorCommand to the base class.
 */
namespace CYNOVIA.Inventor.Components.Stereo
{
using System;
using System.Runtime.InteropServices;


    public class SoInterlacedStereo : SoBaseStereo
    {
        #region methods

        /// <summary>
        /// Only forwards to the base, because this class has no managed field wrappers.
        /// </summary>
        protected new void InitializeManagedFields()
        {
            base.InitializeManagedFields();
        }

        protected internal SoInterlacedStereo(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c)

            : base(c)
        {
        }

        /// <summary>
        /// Adopts an existing native object as this instance's handle and then runs base field
        /// setup. If either step throws, ptr2 stays false and the finally block calls ajyh.
        /// </summary>
        protected internal unsafe SoInterlacedStereo(IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c)

            : base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool ptr2 = false;
            try
            {
                global::SoInterlacedStereo* ptr = (global::SoInterlacedStereo*)obj.ToPointer();
                this.SetUnmanagedHandle(new IntPtr((void*)ptr), false);
                base.InitializeManagedFields();
                ptr2 = true;
            }
            finally
            {
                if (!ptr2)
                {
                    this.ajyh();
                }
            }
        }
      /// <summary>
      /// The base is told not to create an instance, so CommonConstructor(null) does the setup. If
      /// CommonConstructor throws, ajyh runs from finally and then the exception propagates.
      /// </summary>
      public SoInterlacedStereo()
            : base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool ptr = false;
            try
            {
                this.CommonConstructor(null);
                ptr = true;
            }
            finally
            {
                if (!ptr)
                {
                    this.ajyh();
                }
            }
        }

        public unsafe void SetFastInterlacing([MarshalAs(UnmanagedType.U1)]bool fast)
        {
            int num;
            // Sends fast as 1 and anything else as 0, through Module1.ajht.
            if (!fast)
            {
                num = 0;
            }
            else
            {
                num = 1;
            }
            int num2 = num;
            IntPtr ptr = this.m_HandleContainer.Handle;
            Module1.ajht((global::SoInterlacedStereo*)ptr.ToPointer(), num2);
        }
        /// <summary>
        /// Acts the same as SetFastInterlacing(true): it always sends 1.
        /// </summary>
        public unsafe void SetFastInterlacing()
        {
            IntPtr ptr = this.m_HandleContainer.Handle;
            Module1.ajht((global::SoInterlacedStereo*)ptr.ToPointer(), 1);
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsFastInterlacing()
        {
            bool flag;
            IntPtr ptr = this.m_HandleContainer.Handle;
            int num;
            // A native result of 0 means false. Any other value, such as 3, means true.
            if (Module1.ajhu((global::SoInterlacedStereo*)ptr.ToPointer()) == 0)
            {
                num = 0;
            }
            else
            {
                num = 1;
            }
            flag = num != 0;
            return flag;
        }
        public unsafe void SetInterlacedMode(SoInterlacedStereo.InterlacedModes mode)
        {
            IntPtr ptr = this.m_HandleContainer.Handle;
            // Sends the mode as its int: HORIZONTAL as 0, VERTICAL as 1.
            Module1.ajhp((global::SoInterlacedStereo*)ptr.ToPointer(), (int)mode);
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsScreenInterlacing()
        {
            bool flag;
            IntPtr ptr = this.m_HandleContainer.Handle;
            int num;
            // Converts the native int with the nonzero-is-true rule used by IsFastInterlacing.
            if (Module1.ajhs((global::SoInterlacedStereo*)ptr.ToPointer()) == 0)
            {
                num = 0;
            }
            else
            {
                num = 1;
            }
            flag = num != 0;
            return flag;
        }
        public unsafe SoInterlacedStereo.InterlacedModes GetInterlacedMode()
        {
            IntPtr ptr = this.m_HandleContainer.Handle;
            // Casts the native int directly to the enum, so values other than 0 and 1 come back as
            // enum values with no name.
            return (SoInterlacedStereo.InterlacedModes)((int)Module1.ajhq((global::SoInterlacedStereo*)ptr.ToPointer()));
        }
        public unsafe void SetScreenInterlacing([MarshalAs(UnmanagedType.U1)]bool screen)
        {
            int num;
            // Encodes the flag as 1 or 0 for Module1.ajhr.
            if (!screen)
            {
                num = 0;
            }
            else
            {
                num = 1;
            }
            int num2 = num;
            IntPtr ptr = this.m_HandleContainer.Handle;
            Module1.ajhr((global::SoInterlacedStereo*)ptr.ToPointer(), num2);
        }

        public void alhu()
        {
            // Suppresses finalization first so that FinalizeFailedConstruction is the only cleanup
            // run for this object.
            GC.SuppressFinalize(this);
            this.FinalizeFailedConstruction();
        }
        #endregion methods

        /// <summary>
        /// The values match the ints that SetInterlacedMode and GetInterlacedMode pass to and from
        /// native code.
        /// </summary>
        public enum InterlacedModes
        {
            VERTICAL = 1,
            HORIZONTAL = 0
        }
    }
}
