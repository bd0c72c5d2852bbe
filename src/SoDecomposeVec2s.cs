namespace CYNOVIA.Inventor.Engines
{
#pragma warning disable 0108 // hides inherited member.
#pragma warning disable 0114 // hides inherited member.
#pragma warning disable 0169 // is never used.
    /// <summary>
    /// Description: Splits 2D-vectors into individual components in x and y.
    ///                                                                 
    ///       Decomposes an array of 2D-vectors into their x and y components   
    ///       and sends them to their respective outputs. The x values are sent 
    ///       to the output <font color="#008000">x</font> and the y values are   
    ///       sent to the output <font color="#008000">y</font>. If the input has zero       
    ///       length, the outputs are also set to zero length.                  
    /// 
    /// <b>Scenegraph/OpenInventor Import: </b>
    /// include&lt;Inventor/engines/SoDecomposeVec2s.h&gt;
    /// </summary>
    public partial class SoDecomposeVec2s : SoEngine
    {
        /// <summary>
        /// Field containing vector array.
        /// </summary>
        public CYNOVIA.Inventor.Fields.SoMFVec2s vector;
        /// <summary>
        /// X component of vector array.
        /// </summary>
        public SoEngineOutput x;
        
        /// <summary>
        /// Y component of vector array.
        /// </summary>
        public SoEngineOutput y;
        #region Initialization

        /// <summary>
        /// The input field and both outputs are bound at fixed byte offsets from the native handle.
        /// The outputs x and y are SoEngineOutput wrappers rather than fields, but the same offset
        /// rule applies to them. The offsets must match the native layout, and the base initializer
        /// runs last.
        /// </summary>
        protected override void InitializeManagedFields()
        {
            
            unsafe
            {
                System.IntPtr obj;
                
                obj = new System.IntPtr((void*)((System.IntPtr)m_HandleContainer.Handle + 84));
                this.vector = new CYNOVIA.Inventor.Fields.SoMFVec2s(obj, SoNetBase.ConstructorCommand.CreateFromInstance);
                
                obj = new System.IntPtr((void*)((System.IntPtr)m_HandleContainer.Handle + 144));
                this.x = new SoEngineOutput(obj, SoNetBase.ConstructorCommand.CreateFromInstance);
                
                obj = new System.IntPtr((void*)((System.IntPtr)m_HandleContainer.Handle + 184));
                this.y = new SoEngineOutput(obj, SoNetBase.ConstructorCommand.CreateFromInstance);
                base.InitializeManagedFields();
            }
        }
        #endregion // Initialization

        #region Construction

        protected internal SoDecomposeVec2s(ConstructorCommand c) : base(c)
        {
        }
        
        /// <summary>
        /// Wraps an existing native engine without creating one. If binding throws,
        /// SetRecoveryHandle runs in the finally block and the exception still propagates.
        /// </summary>
        protected internal unsafe SoDecomposeVec2s(System.IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.DontCreateInstance)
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


    }
}
