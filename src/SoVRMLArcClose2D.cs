namespace CYNOVIA.Inventor.VRMLnodes
{
#pragma warning disable 0108 // hides inherited member.
#pragma warning disable 0114 // hides inherited member.
#pragma warning disable 0169 // is never used.
    /// <summary>
    /// 2D arc/polyline shape [VRML97]
    /// 
    /// Description:
    ///       This node specifies a closed shape based on the sector of a circle having its center
    /// at (0,0) and radius given by <i>radius</i>.
    /// 
    /// The arc extends from <i>startAngle</i> to <i>endAngle</i> as measured in the +x direction.
    /// The <i>closureType</i> field defines how the arc is closed.
    /// 
    ///       This node shall produce a 2D geometry node suitable for use within geometry fields.
    /// 
    /// SeealsoSoVRMLArc2D, SoVRMLLineSet, SoVRMLTriangleSet, SoVRMLCircle2D, SoVRMLRectangle2D
    /// 
    /// Scenegraph/OpenInventor Import:
    /// include&lt;Inventor/VRMLnodes/SoVRMLArcClose2D.h&gt;
    /// </summary>
    public partial class SoVRMLArcClose2D : CYNOVIA.Inventor.VRMLnodes.SoVRMLGeometry
    {
        #region Initialization

        /// <summary>
        /// Fields are bound at byte offsets 272, 364, 400, 436 and 472. The gap after closureType
        /// is 92, while the float and bool fields that follow are 36 apart. endAngle is bound below
        /// startAngle, so the offsets follow the native layout rather than the names.
        /// </summary>
        protected override void InitializeManagedFields()
        {
            unsafe
            {
                System.IntPtr obj;
                
                obj = new System.IntPtr((void*)((System.IntPtr)m_HandleContainer.Handle + 272));
                this.closureType = new CYNOVIA.Inventor.Fields.SoSFString(obj, SoNetBase.ConstructorCommand.CreateFromInstance);
                
                obj = new System.IntPtr((void*)((System.IntPtr)m_HandleContainer.Handle + 364));
                this.endAngle = new CYNOVIA.Inventor.Fields.SoSFFloat(obj, SoNetBase.ConstructorCommand.CreateFromInstance);
                
                obj = new System.IntPtr((void*)((System.IntPtr)m_HandleContainer.Handle + 400));
                this.radius = new CYNOVIA.Inventor.Fields.SoSFFloat(obj, SoNetBase.ConstructorCommand.CreateFromInstance);
                
                obj = new System.IntPtr((void*)((System.IntPtr)m_HandleContainer.Handle + 436));
                this.startAngle = new CYNOVIA.Inventor.Fields.SoSFFloat(obj, SoNetBase.ConstructorCommand.CreateFromInstance);
                
                obj = new System.IntPtr((void*)((System.IntPtr)m_HandleContainer.Handle + 472));
                this.solid = new CYNOVIA.Inventor.Fields.SoSFBool(obj, SoNetBase.ConstructorCommand.CreateFromInstance);
                base.InitializeManagedFields();
            }
        }
        #endregion // Initialization

        #region Construction

        protected internal SoVRMLArcClose2D(ConstructorCommand c) : base(c)
        {
        }
        
        /// <summary>
        /// Wraps an existing native node and binds the fields from the handle set just before.
        /// SetRecoveryHandle runs if binding throws.
        /// </summary>
        protected internal unsafe SoVRMLArcClose2D(System.IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.DontCreateInstance)
        {
            bool isConstructing = true;
            try
            {
                SetUnmanagedHandle(new System.IntPtr(obj.ToPointer()), false);
                InitializeManagedFields();
                isConstructing = false;
            }
            finally
            {
                if (isConstructing)
                    SetRecoveryHandle();
            }
        }
        #endregion // Construction

        #region Fields

        /// <summary>
        /// Arc closure type ("PIE" or "CHORD").
        /// </summary>
        public CYNOVIA.Inventor.Fields.SoSFString closureType;
        
        /// <summary>
        /// Ending angle of arc.
        /// </summary>
        public CYNOVIA.Inventor.Fields.SoSFFloat endAngle;
        
        /// <summary>
        /// Like the fields above, these are bound in InitializeManagedFields and are null before it
        /// runs.
        /// </summary>
        public CYNOVIA.Inventor.Fields.SoSFFloat radius;
        public CYNOVIA.Inventor.Fields.SoSFFloat startAngle;
        public CYNOVIA.Inventor.Fields.SoSFBool solid;
        #endregion // Fields
    }
}
