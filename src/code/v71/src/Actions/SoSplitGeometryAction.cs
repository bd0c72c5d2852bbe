/*
 * Wraps a native geometry-splitting action so managed code can set and read its options through a
 * native pointer held in the handle container. Every setter turns its Boolean into 0 or 1 before
 * the native call, and every Boolean getter maps any nonzero native result to true. A pair of
 * static callback slots, shared by all instances, is consulted by InvokePreCallback to decide
 * whether an object may be split. The wrapping constructor attaches an existing native object and,
 * if a step throws, runs failed-construction cleanup from its finally block.
 */
namespace CYNOVIA.Inventor.Actions
{
using System;
using System.Runtime.InteropServices;
using System.Security;
using CYNOVIA.Inventor.Actions;
using CYNOVIA.Inventor.Nodes;

    public class SoSplitGeometryAction : SoAction
    {
        /// <summary>
        /// These three slots are static, so whichever callback is stored here applies to every
        /// SoSplitGeometryAction at once; preUserData is only passed along with preUserDataCB.
        /// </summary>
        protected static PreCallback preCB = null;
        protected static PreUserDataCallback preUserDataCB = null;
        protected static object preUserData = null;
       
        protected void InitializeManagedFields()
        {
            base.InitializeManagedFields();
        }



        /// <summary>
        /// The U1 return marshalling makes the Boolean cross to native code as a single byte.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public delegate Boolean PreCallback(SoSplitGeometryAction action, SoNode objectToSplit, Int32 objectId, Int32 divAlongX, Int32 divAlongY, Int32 divAlongZ);

        [return: MarshalAs(UnmanagedType.U1)]
        public delegate Boolean PreUserDataCallback(SoSplitGeometryAction action, SoNode objectToSplit, Int32 objectId, Int32 divAlongX, Int32 divAlongY, Int32 divAlongZ, Object userData);


        /// <summary>
        /// Runs whichever callback is set, so it can veto or allow a split. preCB wins when both
        /// are set, and in that case preUserDataCB never runs.
        /// </summary>
        internal static bool InvokePreCallback(SoSplitGeometryAction action, SoNode objectToSplit, int objectId, int divAlongX, int divAlongY, int divAlongZ)
        {
            if (SoSplitGeometryAction.preCB != null)
            {
                return SoSplitGeometryAction.preCB(action, objectToSplit, objectId, divAlongX, divAlongY, divAlongZ);
            }
            else if (SoSplitGeometryAction.preUserDataCB != null)
            {
                return SoSplitGeometryAction.preUserDataCB(action, objectToSplit, objectId, divAlongX, divAlongY, divAlongZ, SoSplitGeometryAction.preUserData);
            }
            // With no callback stored, the split is allowed by default.
            return true;
        }


        /// <summary>
        /// Returns the raw native Int32 unchanged, unlike the Boolean getters below, so values
        /// other than 0 and 1 reach the caller as they are.
        /// </summary>
        public unsafe Int32 IsTraverseAllSoSwitchChildren()
        {
            IntPtr handle = this.m_HandleContainer.Handle;
            return Module1.SoSplitGeometryAction_IsTraverseAllSoSwitchChildren((global::SoSplitGeometryAction*)((void*)handle));
        }

        public unsafe void SetMaximumDivisionWarning([MarshalAs(UnmanagedType.U1)] Boolean enable)
        {
            int flag;
            // The if/else yields exactly 0 or 1, so SetMaximumDivisionWarning(true) sends 1 and
            // false sends 0; the same mapping is repeated in each setter in this class.
            if (enable == false)
            {
                flag = 0;
            }
            else
            {
                flag = 1;
            }
            Int32 enable2 = flag;
            IntPtr handle = this.m_HandleContainer.Handle;
            Module1.SoSplitGeometryAction_SetMaximumDivisionWarning((global::SoSplitGeometryAction*)((void*)handle), enable2);
        }

        public unsafe void SetMaintainVertexOrdering([MarshalAs(UnmanagedType.U1)] Boolean enable)
        {
            int flag;
            if (enable == false)
            {
                flag = 0;
            }
            else
            {
                flag = 1;
            }
            Int32 enable2 = flag;
            IntPtr handle = this.m_HandleContainer.Handle;
            Module1.SoSplitGeometryAction_SetMaintainVertexOrdering((global::SoSplitGeometryAction*)((void*)handle), enable2);
        }

        public unsafe void SetSmartSplitting([MarshalAs(UnmanagedType.U1)] Boolean enable)
        {
            int flag;
            if (enable == false)
            {
                flag = 0;
            }
            else
            {
                flag = 1;
            }
            Int32 enable2 = flag;
            IntPtr handle = this.m_HandleContainer.Handle;
            Module1.SoSplitGeometryAction_SetSmartSplitting((global::SoSplitGeometryAction*)((void*)handle), enable2);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe Boolean IsSmartSplitting()
        {
            Boolean result;
            IntPtr handle = this.m_HandleContainer.Handle;
            int flag;
            // Any nonzero native value counts as true: a native 5 gives flag 1 and the method
            // returns true, while 0 gives false.
            if (Module1.SoSplitGeometryAction_IsSmartSplitting((global::SoSplitGeometryAction*)((void*)handle)) == (int)(0))
            {
                flag = 0;
            }
            else
            {
                flag = 1;
            }
            result = flag != (int)(0);
            return result;
        }

        public unsafe void SetTraverseAllSoSwitchChildren([MarshalAs(UnmanagedType.U1)] Boolean enable)
        {
            int flag;
            if (enable == false)
            {
                flag = 0;
            }
            else
            {
                flag = 1;
            }
            Int32 enable2 = flag;
            IntPtr handle = this.m_HandleContainer.Handle;
            Module1.SoSplitGeometryAction_SetTraverseAllSoSwitchChildren((global::SoSplitGeometryAction*)((void*)handle), enable2);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe Boolean IsMaintainVertexOrdering()
        {
            Boolean result;
            IntPtr handle = this.m_HandleContainer.Handle;
            int flag;
            if (Module1.SoSplitGeometryAction_IsMaintainVertexOrdering((global::SoSplitGeometryAction*)((void*)handle)) == (int)(0))
            {
                flag = 0;
            }
            else
            {
                flag = 1;
            }
            result = flag != (int)(0);
            return result;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe Boolean IsKeepOriginalGeometry()
        {
            Boolean result;
            IntPtr handle = this.m_HandleContainer.Handle;
            int flag;
            if (Module1.SoSplitGeometryAction_IsKeepOriginalGeometry((global::SoSplitGeometryAction*)((void*)handle)) == (int)(0))
            {
                flag = 0;
            }
            else
            {
                flag = 1;
            }
            result = flag != (int)(0);
            return result;
        }

        /// <summary>
        /// The three counts go to native code unchanged; nothing here checks them for zero or
        /// negative values.
        /// </summary>
        public unsafe void SetNumDivisions(Int32 numX, Int32 numY, Int32 numZ)
        {
            IntPtr handle = this.m_HandleContainer.Handle;
            Module1.SoSplitGeometryAction_SetNumDivisions((global::SoSplitGeometryAction*)((void*)handle), numX, numY, numZ);
        }

        /// <summary>
        /// This two-argument overload calls a separate native entry point and supplies no Z count.
        /// </summary>
        public unsafe void SetNumDivisions(Int32 numX, Int32 numY)
        {
            IntPtr handle = this.m_HandleContainer.Handle;
            Module1.SoSplitGeometryAction_SetNumDivisions((global::SoSplitGeometryAction*)((void*)handle), numX, numY);
        }


        protected internal SoSplitGeometryAction(SoNetBase.ConstructorCommand c) : base(c)
        {
        }

        /// <summary>
        /// Attaches this wrapper to a native object that already exists instead of creating one.
        /// </summary>
        protected internal unsafe SoSplitGeometryAction(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool suppress_finalize = false;
            try
            {
                global::SoSplitGeometryAction* native_ = (global::SoSplitGeometryAction*)((void*)obj);
                IntPtr this_native;
                this_native = (IntPtr)native_;
                // Passes false, where constructors that create a new native object elsewhere in
                // these wrappers pass true.
                this.SetUnmanagedHandle(this_native, false);
                base.InitializeManagedFields();
                // Only set once every step has finished. If SetUnmanagedHandle or
                // InitializeManagedFields throws, the flag stays false and the finally block runs
                // cleanup.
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

        /// <summary>
        /// Like IsTraverseAllSoSwitchChildren, this returns the native count directly.
        /// </summary>
        public unsafe Int32 GetNumObjFound()
        {
            IntPtr handle = this.m_HandleContainer.Handle;
            return Module1.SoSplitGeometryAction_GetNumObjFound((global::SoSplitGeometryAction*)((void*)handle));
        }

        public unsafe void SetKeepOriginalGeometry([MarshalAs(UnmanagedType.U1)] Boolean enable)
        {
            int flag;
            if (enable == false)
            {
                flag = 0;
            }
            else
            {
                flag = 1;
            }
            Int32 enable2 = flag;
            IntPtr handle = this.m_HandleContainer.Handle;
            Module1.SoSplitGeometryAction_SetKeepOriginalGeometry((global::SoSplitGeometryAction*)((void*)handle), enable2);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe Boolean IsDistinguishSplitParts()
        {
            Boolean result;
            IntPtr handle = this.m_HandleContainer.Handle;
            int flag;
            if (Module1.SoSplitGeometryAction_IsDistinguishSplitParts((global::SoSplitGeometryAction*)((void*)handle)) == (int)(0))
            {
                flag = 0;
            }
            else
            {
                flag = 1;
            }
            result = flag != (int)(0);
            return result;
        }

        public unsafe void SetDistinguishSplitParts([MarshalAs(UnmanagedType.U1)] Boolean enable)
        {
            int flag;
            if (enable == false)
            {
                flag = 0;
            }
            else
            {
                flag = 1;
            }
            Int32 enable2 = flag;
            IntPtr handle = this.m_HandleContainer.Handle;
            Module1.SoSplitGeometryAction_SetDistinguishSplitParts((global::SoSplitGeometryAction*)((void*)handle), enable2);
        }
        /// <summary>
        /// Stops the finalizer from running on a half-built wrapper, then hands the rest of the
        /// cleanup to the base class.
        /// </summary>
        public void CleanupAfterFailedConstruction()
        {
            System.GC.SuppressFinalize(this);
            base.FinalizeFailedConstruction();
        }

    }
}
