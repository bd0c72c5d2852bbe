namespace CYNOVIA.Inventor.VRMLnodes
{
#pragma warning disable 0108 // hides inherited member.
#pragma warning disable 0114 // hides inherited member.
#pragma warning disable 0169 // is never used.
    /// <summary>
    /// Texture coordinates [VRML97]
    /// 
    /// Description:
    /// 
    /// The SoVRMLMultiTextureCoordinate is used to map textures to vertices and to specify texture transformations per vertex. 
    /// 
    /// This implementation allows to have for one vertex different texture coordinates per texture.
    /// If corresponding textures of one vertex are not using the same parameter space you will likely need a separate SoVRMLMultiTextureTransform with its SoVRMLMultiTextureTransform::textureNum field set to the appropriate texture unit.  
    /// SoVRMLTextureCoordinateGenerator allows to implicitly specify a function that compute the texture coordinates.
    /// 
    /// The texture consists of a 2D array of colors (texels), with each texel addressed by an (s, t) coordinate value, each in the interval [0.0, 1.0].  The lower left corner of the image corresponds to s=0, t=0 and the upper right corner corresponds to s=1, t=1. 
    /// 
    /// SeealsoSoVRMLTextureCoordinateGenerator
    /// 
    /// Scenegraph/OpenInventor Import:
    /// include&lt;Inventor/VRMLnodes/SoVRMLMultiTextureCoordinate.h&gt;
    /// </summary>
    public partial class SoVRMLMultiTextureCoordinate : CYNOVIA.Inventor.VRMLnodes.SoVRMLNode
    {
        #region Initialization

        /// <summary>
        /// texCoord is an SoMFNode bound at byte offset 244 from the native handle.
        /// </summary>
        protected override void InitializeManagedFields()
        {
            unsafe
            {
                System.IntPtr obj;
                
                obj = new System.IntPtr((void*)((System.IntPtr)m_HandleContainer.Handle + 244));
                this.texCoord = new CYNOVIA.Inventor.Fields.SoMFNode(obj, SoNetBase.ConstructorCommand.CreateFromInstance);
                base.InitializeManagedFields();
            }
        }
        #endregion // Initialization

        #region Construction

        protected internal SoVRMLMultiTextureCoordinate(ConstructorCommand c) : base(c)
        {
        }
        
        /// <summary>
        /// This constructor binds texCoord inline at offset 244 rather than through
        /// InitializeManagedFields. Keep both offsets equal when either one changes.
        /// </summary>
        protected internal unsafe SoVRMLMultiTextureCoordinate(System.IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.DontCreateInstance)
        {
            bool isConstructing = true;
            try
            {
                SetUnmanagedHandle(new System.IntPtr(obj.ToPointer()), false);
                System.IntPtr fieldPtr;
                
                fieldPtr = new System.IntPtr((void*)((System.IntPtr)m_HandleContainer.Handle + 244));
                this.texCoord = new CYNOVIA.Inventor.Fields.SoMFNode(fieldPtr, SoNetBase.ConstructorCommand.CreateFromInstance);
                // Only the base binding is left, since texCoord was bound just above.
                base.InitializeManagedFields();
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
        /// Holds nodes rather than coordinate values, and stays null until one of the binding paths
        /// assigns it.
        /// </summary>
        public CYNOVIA.Inventor.Fields.SoMFNode texCoord;
        #endregion // Fields
    }
}
