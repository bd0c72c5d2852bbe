namespace CYNOVIA.Inventor.Nodes {
  public class SoGeometryShader : SoShaderObject {
    protected void InitializeManagedFields() { base.InitializeManagedFields(); }

    //SbBool CYNOVIA::Inventor::Nodes::SoGeometryShader::isSupported(SoShaderObject::SourceType)
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public static extern bool IsSupported(CYNOVIA.Inventor.Nodes.SoShaderObject.SourceTypes sourceType);

    protected internal SoGeometryShader (CYNOVIA.Inventor.SoNetBase.ConstructorCommand c): base (c) { }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    protected internal extern SoGeometryShader (System.IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c);

  }
}
