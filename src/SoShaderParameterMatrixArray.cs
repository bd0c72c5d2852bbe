namespace CYNOVIA.Inventor.Nodes
{
#pragma warning disable 0108 // hides inherited member.
#pragma warning disable 0114 // hides inherited member.
#pragma warning disable 0169 // is never used.
    /// <summary>
    /// Shader Parameter Node holding matrix data [only supported for arb fragment and vertex programs]
    /// 
    /// This node can hold array of matrix parameters. The matrices will be passed to the respective shader.
    /// This node is only effective in conjunction with SoFragmentShader or SoVertexShader nodes and when they make use of the 
    /// shader program capabilities of OpenGL.
    /// 
    /// SeealsoSoFragmentShader, SoVertexShader
    /// 
    /// Scenegraph/OpenInventor Import:
    /// include&lt;Inventor/nodes/SoShaderParameter.h&gt;
    /// </summary>
    public partial class SoShaderParameterMatrixArray : CYNOVIA.Inventor.Nodes.SoUniformShaderParameter
    {
        #region Initialization

        /// <summary>
        /// value is bound at byte offset 392 from the native handle.
        /// </summary>
        protected override void InitializeManagedFields()
        {
            unsafe
            {
                System.IntPtr obj;
                
                obj = new System.IntPtr((void*)((System.IntPtr)m_HandleContainer.Handle + 392));
                this.value = new CYNOVIA.Inventor.Fields.SoMFMatrix(obj, SoNetBase.ConstructorCommand.CreateFromInstance);
                base.InitializeManagedFields();
            }
        }
        #endregion // Initialization

        #region Construction

        protected internal SoShaderParameterMatrixArray(ConstructorCommand c) : base(c)
        {
        }
        
        /// <summary>
        /// This constructor binds value inline at offset 392 instead of calling
        /// InitializeManagedFields. If the offset changes, it must be changed in both places
        /// together.
        /// </summary>
        protected internal unsafe SoShaderParameterMatrixArray(System.IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.DontCreateInstance)
        {
            bool isConstructing = true;
            try
            {
                SetUnmanagedHandle(new System.IntPtr(obj.ToPointer()), false);
                System.IntPtr fieldPtr;
                
                fieldPtr = new System.IntPtr((void*)((System.IntPtr)m_HandleContainer.Handle + 392));
                this.value = new CYNOVIA.Inventor.Fields.SoMFMatrix(fieldPtr, SoNetBase.ConstructorCommand.CreateFromInstance);
                // Only the base binding is left, since value was bound just above.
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
        public CYNOVIA.Inventor.Fields.SoMFMatrix value;
        #endregion // Fields
    }
}
