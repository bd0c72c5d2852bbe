/*
 * Wraps a native occlusion-culling render list and forwards its settings (extension use,
 * approximate mode, frame count, threshold) as direct native get and set calls on the handle.
 * Booleans cross the boundary as ints: true goes in as 1 and false as 0, and any nonzero value
 * reads back as true. A static pair of callback slots, shared by all instances, receives report
 * counts through InvokeReportCB.
 */
namespace CYNOVIA.Inventor.Nodes
{
    public class SoOcclusionCulling : CYNOVIA.Inventor.Nodes.SoRenderList
    {
        protected void InitializeManagedFields()
        {
            base.InitializeManagedFields();
        }

        public unsafe void SetUseHPExtension([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool enable)
        {
            int nativeEnable = enable ? 1 : 0;
            System.IntPtr handle = m_HandleContainer.Handle;
            global::Module1.SoOcclusionCullingSetUseHPExtension((global::SoOcclusionCulling*)handle.ToPointer(), nativeEnable);
        }

        public unsafe uint GetNumFrame()
        {
            System.IntPtr handle = m_HandleContainer.Handle;
            // Returns the native unsigned count unchanged and caches nothing, so each call reads
            // the current native value.
            return global::Module1.SoOcclusionCullingGetNumFrame((global::SoOcclusionCulling*)handle.ToPointer());
        }

        public unsafe void SetNumFrame(uint num)
        {
            System.IntPtr handle = m_HandleContainer.Handle;
            // num is passed as is; any value from 0 up to uint.MaxValue reaches the native side
            // without checks.
            global::Module1.SoOcclusionCullingSetNumFrame((global::SoOcclusionCulling*)handle.ToPointer(), num);
        }

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public unsafe bool GetUseHPExtension()
        {
            System.IntPtr handle = m_HandleContainer.Handle;
            // Compared with 0 instead of 1, so a native value such as 2 still reads as true.
            return global::Module1.SoOcclusionCullingGetUseHPExtension((global::SoOcclusionCulling*)handle.ToPointer()) != 0;
        }

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public unsafe bool IsApproximateOcclusion()
        {
            System.IntPtr handle = m_HandleContainer.Handle;
            return global::Module1.SoOcclusionCullingIsApproximateOcclusion((global::SoOcclusionCulling*)handle.ToPointer()) != 0;
        }

        protected internal SoOcclusionCulling(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(c)
        {
        }

        protected internal unsafe SoOcclusionCulling(System.IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool constructed = false;
            try
            {
                // There are no field wrappers here, so the constructor runs only the base
                // initialization after setting the handle.
                SetUnmanagedHandle(obj, false);
                base.InitializeManagedFields();
                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    base.DestroyInstance();
                }
            }
        }

        public unsafe void SetThreshold(uint threshold)
        {
            System.IntPtr handle = m_HandleContainer.Handle;
            // threshold goes through unchecked, and GetThreshold later returns whatever the native
            // side holds.
            global::Module1.SoOcclusionCullingSetThreshold((global::SoOcclusionCulling*)handle.ToPointer(), threshold);
        }

        public unsafe void SetApproximateOcclusion([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool enable)
        {
            int nativeEnable = enable ? 1 : 0;
            System.IntPtr handle = m_HandleContainer.Handle;
            global::Module1.SoOcclusionCullingSetApproximateOcclusion((global::SoOcclusionCulling*)handle.ToPointer(), nativeEnable);
        }

        public unsafe uint GetThreshold()
        {
            System.IntPtr handle = m_HandleContainer.Handle;
            return global::Module1.SoOcclusionCullingGetThreshold((global::SoOcclusionCulling*)handle.ToPointer());
        }

        internal static void InvokeReportCB(SoOcclusionCulling node, int numObj, int numRendered, int numOccluders)
        {
            // reportCB takes precedence. reportUserDataCB and its reportUserData run only when
            // reportCB is null, and with neither set the report is ignored. The counts are
            // forwarded unchanged, so (node, 120, 45, 8) reaches the handler as given.
            if (reportCB != null)
            {
                reportCB(node, numObj, numRendered, numOccluders);
            }
            else if (reportUserDataCB != null)
            {
                reportUserDataCB(node, numObj, numRendered, numOccluders, reportUserData);
            }
        }

        /// <summary>
        /// These slots are static, so a handler stored here serves every SoOcclusionCulling
        /// instance; the node argument tells the handler which one reported.
        /// </summary>
        protected static SoOcclusionCulling.ReportCB reportCB;
        protected static SoOcclusionCulling.ReportUserDataCB reportUserDataCB;
        protected static object reportUserData;

        public new void DestroyInstance()
        {
            System.GC.SuppressFinalize(this);
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
        }

        /// <summary>
        /// Both delegate shapes carry the node and three int counts; the second adds the user
        /// object kept in reportUserData.
        /// </summary>
        public delegate void ReportCB(SoOcclusionCulling node, int numObj, int numRendered, int numOccluders);
        public delegate void ReportUserDataCB(SoOcclusionCulling node, int numObj, int numRendered, int numOccluders, object userData);
    }
}
