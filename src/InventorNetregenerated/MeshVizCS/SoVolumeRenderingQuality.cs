/*
 * Wraps a native volume rendering quality shader node and exposes sixteen of its fields as managed
 * wrappers. These cover lighting, pre-integration, jittering, cubic interpolation, gradient, edge,
 * boundary-opacity and 2D edge-detection settings. The handle constructor stores the native
 * pointer. InitializeManagedFields then creates every wrapper at a fixed byte offset from that
 * pointer and finally runs the base chain. GradientQualities names the integers 0 to 2 and
 * LightingModels names 0 and 1.
 */
namespace CYNOVIA.VolumeViz.Nodes
{
    public partial class SoVolumeRenderingQuality : SoVolumeShader
    {
        /// <summary>
        /// These public fields are assigned in InitializeManagedFields, which this class calls from
        /// its pointer-taking constructor; the shown code sets them nowhere else.
        /// </summary>
        public CYNOVIA.Inventor.Fields.SoSFBool lighting;
        public CYNOVIA.Inventor.Fields.SoSFBool preIntegrated;
        public CYNOVIA.Inventor.Fields.SoSFBool jittering;
        public CYNOVIA.Inventor.Fields.SoSFBool cubicInterpolation;
        public CYNOVIA.Inventor.Fields.SoSFFloat gradientThreshold;
        public CYNOVIA.Inventor.Fields.SoSFBool edgeColoring;
        public CYNOVIA.Inventor.Fields.SoSFColor edgeColor;
        public CYNOVIA.Inventor.Fields.SoSFFloat edgeThreshold;
        public CYNOVIA.Inventor.Fields.SoSFBool boundaryOpacity;
        public CYNOVIA.Inventor.Fields.SoSFFloat boundaryOpacityIntensity;
        public CYNOVIA.Inventor.Fields.SoSFFloat boundaryOpacityThreshold;
        public CYNOVIA.Inventor.Fields.SoSFBool edgeDetect2D;
        public CYNOVIA.Inventor.Fields.SoSFFloat edgeDetect2DInnerThreshold;
        public CYNOVIA.Inventor.Fields.SoSFFloat edgeDetect2DOuterThreshold;
        public CYNOVIA.Inventor.Fields.SoSFEnum gradientQuality;
        public CYNOVIA.Inventor.Fields.SoSFEnum lightingModel;

        protected unsafe void InitializeManagedFields()
        {
            System.IntPtr handle;
            System.IntPtr fieldHandle;

            handle = this.m_HandleContainer.Handle;
            // Offsets start at 836 and mostly step by 36 bytes. The gap widens to 44 after
            // edgeColor (1052 to 1096) and to 52 after gradientQuality (1348 to 1400). Each
            // wrapper is built with CreateFromInstance over handle plus offset, so these numbers
            // must match the native node's layout.
            fieldHandle = new System.IntPtr((long)handle.ToPointer() + 836);
            this.lighting = new CYNOVIA.Inventor.Fields.SoSFBool(fieldHandle, CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            handle = this.m_HandleContainer.Handle;
            fieldHandle = new System.IntPtr((long)handle.ToPointer() + 872);
            this.preIntegrated = new CYNOVIA.Inventor.Fields.SoSFBool(fieldHandle, CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            handle = this.m_HandleContainer.Handle;
            fieldHandle = new System.IntPtr((long)handle.ToPointer() + 908);
            this.jittering = new CYNOVIA.Inventor.Fields.SoSFBool(fieldHandle, CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            handle = this.m_HandleContainer.Handle;
            fieldHandle = new System.IntPtr((long)handle.ToPointer() + 944);
            this.cubicInterpolation = new CYNOVIA.Inventor.Fields.SoSFBool(fieldHandle, CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            handle = this.m_HandleContainer.Handle;
            fieldHandle = new System.IntPtr((long)handle.ToPointer() + 980);
            this.gradientThreshold = new CYNOVIA.Inventor.Fields.SoSFFloat(fieldHandle, CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            handle = this.m_HandleContainer.Handle;
            fieldHandle = new System.IntPtr((long)handle.ToPointer() + 1016);
            this.edgeColoring = new CYNOVIA.Inventor.Fields.SoSFBool(fieldHandle, CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            handle = this.m_HandleContainer.Handle;
            fieldHandle = new System.IntPtr((long)handle.ToPointer() + 1052);
            // edgeColor is the only SoSFColor wrapper here, and the next field begins 44 bytes
            // later instead of 36.
            this.edgeColor = new CYNOVIA.Inventor.Fields.SoSFColor(fieldHandle, CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            handle = this.m_HandleContainer.Handle;
            fieldHandle = new System.IntPtr((long)handle.ToPointer() + 1096);
            this.edgeThreshold = new CYNOVIA.Inventor.Fields.SoSFFloat(fieldHandle, CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            handle = this.m_HandleContainer.Handle;
            fieldHandle = new System.IntPtr((long)handle.ToPointer() + 1132);
            this.boundaryOpacity = new CYNOVIA.Inventor.Fields.SoSFBool(fieldHandle, CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            handle = this.m_HandleContainer.Handle;
            fieldHandle = new System.IntPtr((long)handle.ToPointer() + 1168);
            this.boundaryOpacityIntensity = new CYNOVIA.Inventor.Fields.SoSFFloat(fieldHandle, CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            handle = this.m_HandleContainer.Handle;
            fieldHandle = new System.IntPtr((long)handle.ToPointer() + 1204);
            this.boundaryOpacityThreshold = new CYNOVIA.Inventor.Fields.SoSFFloat(fieldHandle, CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            handle = this.m_HandleContainer.Handle;
            fieldHandle = new System.IntPtr((long)handle.ToPointer() + 1240);
            this.edgeDetect2D = new CYNOVIA.Inventor.Fields.SoSFBool(fieldHandle, CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            handle = this.m_HandleContainer.Handle;
            fieldHandle = new System.IntPtr((long)handle.ToPointer() + 1276);
            this.edgeDetect2DInnerThreshold = new CYNOVIA.Inventor.Fields.SoSFFloat(fieldHandle, CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            handle = this.m_HandleContainer.Handle;
            fieldHandle = new System.IntPtr((long)handle.ToPointer() + 1312);
            this.edgeDetect2DOuterThreshold = new CYNOVIA.Inventor.Fields.SoSFFloat(fieldHandle, CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            handle = this.m_HandleContainer.Handle;
            fieldHandle = new System.IntPtr((long)handle.ToPointer() + 1348);
            // gradientQuality and lightingModel are the two SoSFEnum wrappers, at the last two
            // offsets, 1348 and 1400.
            this.gradientQuality = new CYNOVIA.Inventor.Fields.SoSFEnum(fieldHandle, CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            handle = this.m_HandleContainer.Handle;
            fieldHandle = new System.IntPtr((long)handle.ToPointer() + 1400);
            this.lightingModel = new CYNOVIA.Inventor.Fields.SoSFEnum(fieldHandle, CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            // The base fields are set up only after all sixteen wrappers exist. A throw anywhere
            // in this method leaves constructed false in the handle constructor, so akkd runs.
            base.InitializeManagedFields();
        }

        protected internal SoVolumeRenderingQuality(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : 
                base(c)
        {
        }

        protected internal unsafe SoVolumeRenderingQuality(System.IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : 
                base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool constructed = false;

            try
            {
                global::SoVolumeRenderingQuality* native = (global::SoVolumeRenderingQuality*)obj.ToPointer();
                this.SetUnmanagedHandle(new System.IntPtr((void*)native), false);
                this.InitializeManagedFields();
                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    // akkd is reached only when SetUnmanagedHandle or InitializeManagedFields
                    // threw.
                    this.akkd();
                }
            }
        }

        /// <summary>
        /// Gradient quality for rendering speed control.
        /// </summary>
        public enum GradientQualities
        {
            /// <summary>
            /// The values rise with the quality name: LOW is 0, MEDIUM is 1 and HIGH is 2.
            /// </summary>
            HIGH = 2,
            MEDIUM = 1,
            LOW = 0,
        }

        public enum LightingModels
        {
            OPENGL = 1,
            OIV6 = 0,
        }

        public void ReleaseInstance()
        {
            // The finalizer is suppressed before FinalizeFailedConstruction runs, so the GC does
            // not run it again for this object later.
            System.GC.SuppressFinalize((object)this);
            this.FinalizeFailedConstruction();
        }
    }
}
