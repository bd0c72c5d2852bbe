/*
 * Wraps a native SoShaderObject subclass. It adds only a static capability query to the usual
 * constructor, which attaches an existing native object and calls DestroyInstance if setup throws.
 */
namespace CYNOVIA.Inventor.Nodes {
  public class SoGeometryShader : SoShaderObject {
    protected void InitializeManagedFields() { base.InitializeManagedFields(); }

    //SbBool CYNOVIA::Inventor::Nodes::SoGeometryShader::isSupported(SoShaderObject::SourceType)
    public static bool IsSupported(CYNOVIA.Inventor.Nodes.SoShaderObject.SourceTypes sourceType) {
      // The source type goes to native code as its integer enum value, and any nonzero result
      // means supported.
      return global::Module1.SoGeometryShader_isSupported((int)sourceType) != 0;
    }

    protected internal SoGeometryShader (CYNOVIA.Inventor.SoNetBase.ConstructorCommand c): base (c) { }

    protected internal SoGeometryShader (System.IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c): base (CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance) {
      bool constructed = false;
      try {
        SetUnmanagedHandle(obj, false);
        InitializeManagedFields();
        constructed = true;
      } finally {
        if (!constructed) DestroyInstance();
      }
    }

  }
}
