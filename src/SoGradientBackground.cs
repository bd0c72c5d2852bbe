namespace CYNOVIA.Inventor.Nodes
{
#pragma warning disable 0108 // hides inherited member.
#pragma warning disable 0114 // hides inherited member.
#pragma warning disable 0169 // is never used.
    /// <summary>
    /// The gradient background node.
    ///                                                                 
    ///       This node renders a gradient background given two color values.
    ///       <font color="#008000">color0</font> is used for the vertical top end, and <font color="#008000">color1</font> is used for the
    ///       vertical bottom end.  Two color values can be triggered for a swap with this node&#39;s 
    ///       <font color="#008000">swapColors</font> field.    
    /// 
    /// <b>Scenegraph/OpenInventor Import: </b>
    /// include&lt;Inventor/nodes/SoGradientBackground.h&gt;
    /// </summary>
    public partial class SoGradientBackground : CYNOVIA.Inventor.Nodes.SoBackground
    {
        #region Initialization

        /// <summary>
        /// color0, color1 and swapColors are bound at byte offsets 208, 252 and 296, each 44 apart,
        /// and these offsets must match the native layout. The three fields stay null until this
        /// method runs.
        /// </summary>
        protected override void InitializeManagedFields()
        {
            unsafe
            {
                System.IntPtr obj;
                
                obj = new System.IntPtr((void*)((System.IntPtr)m_HandleContainer.Handle + 208));
                this.color0 = new CYNOVIA.Inventor.Fields.SoSFColor(obj, SoNetBase.ConstructorCommand.CreateFromInstance);
                
                obj = new System.IntPtr((void*)((System.IntPtr)m_HandleContainer.Handle + 252));
                this.color1 = new CYNOVIA.Inventor.Fields.SoSFColor(obj, SoNetBase.ConstructorCommand.CreateFromInstance);
                
                obj = new System.IntPtr((void*)((System.IntPtr)m_HandleContainer.Handle + 296));
                this.swapColors = new CYNOVIA.Inventor.Fields.SoSFBool(obj, SoNetBase.ConstructorCommand.CreateFromInstance);
                base.InitializeManagedFields();
            }
        }
        #endregion // Initialization

        #region Construction

        protected internal SoGradientBackground(ConstructorCommand c) : base(c)
        {
        }
        
        /// <summary>
        /// Wraps an existing native node. Field binding must follow SetUnmanagedHandle because
        /// every offset is taken from that handle.
        /// </summary>
        protected internal unsafe SoGradientBackground(System.IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.DontCreateInstance)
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
        /// These fields are assigned only by InitializeManagedFields, never at declaration.
        /// </summary>
        public CYNOVIA.Inventor.Fields.SoSFColor color0;
        public CYNOVIA.Inventor.Fields.SoSFColor color1;
        public CYNOVIA.Inventor.Fields.SoSFBool swapColors;
        #endregion // Fields
    }
}
