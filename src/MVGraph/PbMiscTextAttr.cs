/*
 * Wraps a native PbMiscTextAttr object so managed code can read and set its text options: the
 * profile and predefined-profile switches, the line length with its end-of-line character, and the
 * font name. Each public method takes the native pointer held in m_HandleContainer and passes it
 * as the this argument of a thiscall entry point in SoMeshViz.dll. Bools go in as 0 or 1 ints, and
 * native bools come back as bytes where any nonzero value means true. The wrapping constructor
 * attaches to an existing native object and does not create one.
 */
namespace CYNOVIA.MeshViz.Graph
{
    using CYNOVIA.Inventor;
    using CYNOVIA.Inventor.Fields;

    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security;

    public partial class PbMiscTextAttr : PbBase
    {
        /// <summary>
        /// Adds no field wrappers of its own and only runs the base initialization.
        /// </summary>
        protected void InitializeManagedFields()
        {
            base.InitializeManagedFields();
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsProfileEnabled()
        {
            // The native bool comes back as a byte, and any nonzero value counts as true, so 1 and
            // 255 both give true.
            return (PbMiscTextAttr_isProfileEnabled(m_HandleContainer.Handle.ToPointer()) != 0);
        }

        public unsafe void EnableProfile([MarshalAs(UnmanagedType.U1)] bool flag)
        {
            // The native parameter is declared as int here, so the bool is turned into 1 or 0 by
            // hand before the call.
            PbMiscTextAttr_enableProfile(m_HandleContainer.Handle.ToPointer(), flag ? 1 : 0);
        }

        /// <summary>
        /// Every import in this group uses ThisCall, so the first pointer argument must be the
        /// native object address taken from m_HandleContainer.
        /// </summary>
        [DllImport("SoMeshViz.dll", EntryPoint="?enableProfile@PbMiscTextAttr@CYNOVIA@@QAEX_N@Z", CallingConvention=CallingConvention.ThisCall), SuppressUnmanagedCodeSecurity]
        private static extern unsafe void PbMiscTextAttr_enableProfile(void* This, int flag);
        [DllImport("SoMeshViz.dll", EntryPoint="?getFontName@PbMiscTextAttr@CYNOVIA@@QAEPBDXZ", CallingConvention=CallingConvention.ThisCall), SuppressUnmanagedCodeSecurity]
        private static extern unsafe sbyte* PbMiscTextAttr_getFontName(void* This);
        [DllImport("SoMeshViz.dll", EntryPoint="??4PbMiscTextAttr@CYNOVIA@@QAEAAU01@ABU01@@Z", CallingConvention=CallingConvention.ThisCall), SuppressUnmanagedCodeSecurity]
        private static extern unsafe void PbMiscTextAttr_op_Assign(void* This, [In] void* miscTextAttr);
        [DllImport("SoMeshViz.dll", EntryPoint="?isPredefinedProfileEnabled@PbMiscTextAttr@CYNOVIA@@QAE_NXZ", CallingConvention=CallingConvention.ThisCall), SuppressUnmanagedCodeSecurity]
        private static extern unsafe byte PbMiscTextAttr_isPredefinedProfileEnabled(void* This);
        [DllImport("SoMeshViz.dll", EntryPoint="?isProfileEnabled@PbMiscTextAttr@CYNOVIA@@QAE_NXZ", CallingConvention=CallingConvention.ThisCall), SuppressUnmanagedCodeSecurity]
        private static extern unsafe byte PbMiscTextAttr_isProfileEnabled(void* This);
        [DllImport("SoMeshViz.dll", EntryPoint="?enablePredefinedProfile@PbMiscTextAttr@CYNOVIA@@QAEX_N@Z", CallingConvention=CallingConvention.ThisCall), SuppressUnmanagedCodeSecurity]
        private static extern unsafe void PbMiscTextAttr_enablePredefinedProfile(void* This, int flag);
        [DllImport("SoMeshViz.dll", EntryPoint="?setLineLength@PbMiscTextAttr@CYNOVIA@@QAEXCH@Z", CallingConvention=CallingConvention.ThisCall), SuppressUnmanagedCodeSecurity]
        private static extern unsafe void PbMiscTextAttr_setLineLength(void* This, [In] sbyte endLineChar, int lineLength);

        protected internal PbMiscTextAttr(SoNetBase.ConstructorCommand c) : base(c) { }

        /// <summary>
        /// Wraps the existing native object at obj instead of creating one, and the base is always
        /// built with DontCreateInstance whatever c says. flag becomes true only after the handle
        /// is set and the fields are bound, so an exception in either step makes the finally block
        /// call DestroyInstance.
        /// </summary>
        protected internal unsafe PbMiscTextAttr(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool flag = false;
            try
            {
                global::PbMiscTextAttr* dmisctextattrPtr1 = (global::PbMiscTextAttr*)obj.ToPointer();
                SetUnmanagedHandle(new IntPtr((void*)dmisctextattrPtr1), false);
                base.InitializeManagedFields();
                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    this.DestroyInstance();
                }
            }
        }

        public unsafe string GetFontName()
        {
            // new string(sbyte*) copies the native null-terminated text into a new managed string
            // using the system default ANSI code page, so later native changes do not show up in
            // the returned value.
            return new string(PbMiscTextAttr_getFontName(m_HandleContainer.Handle.ToPointer()));
        }

        [SpecialName]
        public static unsafe void op_Assign(PbMiscTextAttr dst, PbMiscTextAttr miscTextAttr)
        {
            // Copies the native state of miscTextAttr into dst's own native object through the
            // native assignment operator. Neither wrapper's handle changes.
            IntPtr unmanagedHandle = SoNetBase.GetUnmanagedHandle(miscTextAttr);
            IntPtr handle = dst.m_HandleContainer.Handle;
            PbMiscTextAttr_op_Assign(handle.ToPointer(), unmanagedHandle.ToPointer());
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsPredefinedProfileEnabled()
        {
            return (PbMiscTextAttr_isPredefinedProfileEnabled(m_HandleContainer.Handle.ToPointer()) != 0);
        }

        public unsafe void EnablePredefinedProfile([MarshalAs(UnmanagedType.U1)] bool flag)
        {
            PbMiscTextAttr_enablePredefinedProfile(m_HandleContainer.Handle.ToPointer(), flag ? 1 : 0);
        }

        /// <summary>
        /// endLineChar is passed as one signed byte, so only character codes 0 to 127 fit without
        /// becoming negative.
        /// </summary>
        public unsafe void SetLineLength([In] sbyte endLineChar, int lineLength)
        {
            PbMiscTextAttr_setLineLength(m_HandleContainer.Handle.ToPointer(), endLineChar, lineLength);
        }

        public enum LineLengths
        {
            LINE_LENGTH_MAX = 0,
            LINE_LENGTH_MIN = 1
        }
    }
}
