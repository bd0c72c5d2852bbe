namespace CYNOVIA.Inventor.Nodes {
  public class SoTextureCubeMap : SoTexture {
    public CYNOVIA.Inventor.Fields.SoMFFilePathString filenames;
    public CYNOVIA.Inventor.Fields.SoSFImage imagePosX;
    public CYNOVIA.Inventor.Fields.SoSFImage imagePosY;
    public CYNOVIA.Inventor.Fields.SoSFImage imagePosZ;
    public CYNOVIA.Inventor.Fields.SoSFImage imageNegX;
    public CYNOVIA.Inventor.Fields.SoSFImage imageNegY;
    public CYNOVIA.Inventor.Fields.SoSFImage imageNegZ;
    public CYNOVIA.Inventor.Fields.SoSFEnum wrapT;
    public CYNOVIA.Inventor.Fields.SoSFEnum wrapR;
    public CYNOVIA.Inventor.Fields.SoSFNode renderToTextureProperty;
    public CYNOVIA.Inventor.Fields.SoSFFloat HDRIExposure;

    //void CYNOVIA::Inventor::Nodes::SoTextureCubeMap::initializeManagedFields()
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    protected extern void InitializeManagedFields ();

    protected internal SoTextureCubeMap (CYNOVIA.Inventor.SoNetBase.ConstructorCommand c): base (c) { }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    protected internal extern SoTextureCubeMap (System.IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c);

  }
}
