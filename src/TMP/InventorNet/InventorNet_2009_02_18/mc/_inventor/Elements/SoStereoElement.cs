/*
 * Gives managed code static access to the stereo settings held in a traversal state: the mode,
 * reversed view, inter-eye distance, stereo and balance adjustments, and whether adjustments are
 * absolute. Each method locks SoNetBase.ConstructorMutex, resolves the native handle of the
 * SoState and makes one native call. As a result, calls from different threads are serialized with
 * each other and with other code that takes the lock. Nothing is cached here; each value is read
 * from or written to the given state on the native side.
 */
namespace CYNOVIA.Inventor.Elements
{
    using CYNOVIA.Inventor;
    using CYNOVIA.Inventor.Misc;
    using CYNOVIA.Inventor.Nodes;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    public class SoStereoElement : SoElement
    {
        protected void InitializeManagedFields()
        {
            base.InitializeManagedFields();
        }

        /// <summary>
        /// The native int result maps to true for any nonzero value.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool IsBalanceAdjustmentNearFrac(SoState state)
        {
            // The lock is taken before the handle is resolved, so both the lookup and the native
            // call happen under it.
            lock (SoNetBase.ConstructorMutex)
            {
                IntPtr unmanagedHandle = SoNetBase.GetUnmanagedHandle(state);
                return NativeMethods.SoStereoElement_isBalanceAdjustmentNearFrac(unmanagedHandle) != 0;
            }
        }

        /// <summary>
        /// Returns the native float unchanged; the getters for balance and stereo adjustment work
        /// the same way.
        /// </summary>
        public static float GetInterEyeDistance(SoState state)
        {
            lock (SoNetBase.ConstructorMutex)
            {
                IntPtr unmanagedHandle = SoNetBase.GetUnmanagedHandle(state);
                return NativeMethods.SoStereoElement_getInterEyeDistance(unmanagedHandle);
            }
        }

        public static float GetBalanceAdjustment(SoState state)
        {
            lock (SoNetBase.ConstructorMutex)
            {
                IntPtr unmanagedHandle = SoNetBase.GetUnmanagedHandle(state);
                return NativeMethods.SoStereoElement_getBalanceAdjustment(unmanagedHandle);
            }
        }

        /// <summary>
        /// The bool is handed to native code as it is, while SetBalanceAdjustment and
        /// SetStereoAbsoluteAdjustments first convert theirs to 1 or 0.
        /// </summary>
        public static void SetReversedView(SoState state, [MarshalAs(UnmanagedType.U1)] bool strev)
        {
            lock (SoNetBase.ConstructorMutex)
            {
                IntPtr unmanagedHandle = SoNetBase.GetUnmanagedHandle(state);
                NativeMethods.SoStereoElement_setReversedView(unmanagedHandle, strev);
            }
        }

        public static float GetStereoAdjustment(SoState state)
        {
            lock (SoNetBase.ConstructorMutex)
            {
                IntPtr unmanagedHandle = SoNetBase.GetUnmanagedHandle(state);
                return NativeMethods.SoStereoElement_getStereoAdjustment(unmanagedHandle);
            }
        }

        /// <summary>
        /// stNearFrac becomes 1 or 0. The two-argument overload always sends 0, so it matches
        /// calling this one with false.
        /// </summary>
        public static void SetBalanceAdjustment(SoState state, float stbalance, [MarshalAs(UnmanagedType.U1)] bool stNearFrac)
        {
            lock (SoNetBase.ConstructorMutex)
            {
                IntPtr unmanagedHandle = SoNetBase.GetUnmanagedHandle(state);
                int nearFrac = stNearFrac ? 1 : 0;
                NativeMethods.SoStereoElement_setBalanceAdjustment(unmanagedHandle, stbalance, nearFrac);
            }
        }

        public static void SetBalanceAdjustment(SoState state, float stbalance)
        {
            lock (SoNetBase.ConstructorMutex)
            {
                IntPtr unmanagedHandle = SoNetBase.GetUnmanagedHandle(state);
                NativeMethods.SoStereoElement_setBalanceAdjustment(unmanagedHandle, stbalance, 0);
            }
        }

        /// <summary>
        /// The native int is cast without a range check, so a value outside SoCamera.StereoModes
        /// comes back as an unnamed enum value.
        /// </summary>
        public static SoCamera.StereoModes GetStereoMode(SoState state)
        {
            lock (SoNetBase.ConstructorMutex)
            {
                IntPtr unmanagedHandle = SoNetBase.GetUnmanagedHandle(state);
                return (SoCamera.StereoModes) NativeMethods.SoStereoElement_getStereoMode(unmanagedHandle);
            }
        }

        /// <summary>
        /// Unlike IsBalanceAdjustmentNearFrac, this returns the native result directly as a bool.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool GetReversedView(SoState state)
        {
            lock (SoNetBase.ConstructorMutex)
            {
                IntPtr unmanagedHandle = SoNetBase.GetUnmanagedHandle(state);
                return NativeMethods.SoStereoElement_getReversedView(unmanagedHandle);
            }
        }

        /// <summary>
        /// The mode is sent to native code as its integer value.
        /// </summary>
        public static void Set(SoState state, SoCamera.StereoModes mode)
        {
            lock (SoNetBase.ConstructorMutex)
            {
                IntPtr unmanagedHandle = SoNetBase.GetUnmanagedHandle(state);
                NativeMethods.SoStereoElement_set(unmanagedHandle, (int) mode);
            }
        }

        /// <summary>
        /// Sends 1 for true and 0 for false.
        /// </summary>
        public static void SetStereoAbsoluteAdjustments(SoState state, [MarshalAs(UnmanagedType.U1)] bool absolute)
        {
            lock (SoNetBase.ConstructorMutex)
            {
                IntPtr unmanagedHandle = SoNetBase.GetUnmanagedHandle(state);
                int value = absolute ? 1 : 0;
                NativeMethods.SoStereoElement_setStereoAbsoluteAdjustments(unmanagedHandle, value);
            }
        }

        public static void SetInterEyeDistance(SoState state, float ied)
        {
            lock (SoNetBase.ConstructorMutex)
            {
                IntPtr unmanagedHandle = SoNetBase.GetUnmanagedHandle(state);
                NativeMethods.SoStereoElement_setInterEyeDistance(unmanagedHandle, ied);
            }
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool IsStereoAbsoluteAdjustments(SoState state)
        {
            lock (SoNetBase.ConstructorMutex)
            {
                IntPtr unmanagedHandle = SoNetBase.GetUnmanagedHandle(state);
                return NativeMethods.SoStereoElement_isStereoAbsoluteAdjustments(unmanagedHandle);
            }
        }

        public static void SetStereoAdjustment(SoState state, float stoffset)
        {
            lock (SoNetBase.ConstructorMutex)
            {
                IntPtr unmanagedHandle = SoNetBase.GetUnmanagedHandle(state);
                NativeMethods.SoStereoElement_setStereoAdjustment(unmanagedHandle, stoffset);
            }
        }

        protected internal SoStereoElement(SoNetBase.ConstructorCommand c) : base(c)
        {
        }

        /// <summary>
        /// Adopts an existing native element and runs only the base initialization, as this class
        /// declares no field views.
        /// </summary>
        protected internal SoStereoElement(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool flag = false;
            try
            {
                base.SetUnmanagedHandle(obj, false);
                base.InitializeManagedFields();
                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    base.Dispose();
                }
            }
        }

        /// <summary>
        /// SuppressFinalize precedes base.Dispose, so the runtime will not call the finalizer of an
        /// explicitly disposed element.
        /// </summary>
        public void Dispose()
        {
            GC.SuppressFinalize(this);
            base.Dispose();
        }
    }
}
