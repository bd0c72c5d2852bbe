/*
 * Reports whether the processor supports MMX, SSE, SSE2 and SSE3 by forwarding static calls to
 * SoMeshViz.dll, so no instance is needed for these queries. The class binds no managed fields, so
 * its wrapping constructor only stores the native pointer.
 */
namespace CYNOVIA.Inventor
{
    using System;
    using System.Runtime.InteropServices;
    using System.Security;

    public partial class SbCPUID : SoNetBase
    {
        /// <summary>
        /// Empty because this class has no field wrappers to bind.
        /// </summary>
        protected void InitializeManagedFields()
        {
        }

        /// <summary>
        /// These static imports use StdCall with no object pointer, and each native bool is
        /// marshalled as a single byte.
        /// </summary>
        [DllImport("SoMeshViz.dll", EntryPoint="?Sse3Supported@SbCPUID@CYNOVIA@@SA_NXZ", CallingConvention=CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
        [return: MarshalAs(UnmanagedType.U1)]
        private static extern bool SbCPUID_Sse3Supported();
        [DllImport("SoMeshViz.dll", EntryPoint="?MmxSupported@SbCPUID@CYNOVIA@@SA_NXZ", CallingConvention=CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
        [return: MarshalAs(UnmanagedType.U1)]
        private static extern bool SbCPUID_MmxSupported();
        [DllImport("SoMeshViz.dll", EntryPoint="?Sse2Supported@SbCPUID@CYNOVIA@@SA_NXZ", CallingConvention=CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
        [return: MarshalAs(UnmanagedType.U1)]
        private static extern bool SbCPUID_Sse2Supported();
        [DllImport("SoMeshViz.dll", EntryPoint="?SseSupported@SbCPUID@CYNOVIA@@SA_NXZ", CallingConvention=CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
        [return: MarshalAs(UnmanagedType.U1)]
        private static extern bool SbCPUID_SseSupported();

        /// <summary>
        /// Each call asks native code again, and nothing is cached on the managed side.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool Sse3Supported()
        {
            return SbCPUID_Sse3Supported();
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool MmxSupported()
        {
            return SbCPUID_MmxSupported();
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool Sse2Supported()
        {
            return SbCPUID_Sse2Supported();
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool SseSupported()
        {
            return SbCPUID_SseSupported();
        }

        protected internal SbCPUID(SoNetBase.ConstructorCommand c) : base(c) { }

        /// <summary>
        /// Stores the native pointer without creating an object. flag covers only the handle
        /// assignment, so DestroyInstance runs only if that step throws.
        /// </summary>
        protected internal unsafe SbCPUID(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool flag = false;
            try
            {
                global::SbCPUID* dcpuidPtr1 = (global::SbCPUID*)obj.ToPointer();
                SetUnmanagedHandle(new IntPtr((void*)dcpuidPtr1), false);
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
    }
}
