namespace CYNOVIA.Inventor.Nodes {
  public class SoTexture3 : SoTexture {
    public CYNOVIA.Inventor.Fields.SoMFFilePathString filenames;
    public CYNOVIA.Inventor.Fields.SoSFImage3 images;
    public CYNOVIA.Inventor.Fields.SoSFEnum wrapT;
    public CYNOVIA.Inventor.Fields.SoSFEnum wrapR;

    //void CYNOVIA::Inventor::Nodes::SoTexture3::initializeManagedFields()
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    protected extern void InitializeManagedFields ();

    protected internal SoTexture3 (CYNOVIA.Inventor.SoNetBase.ConstructorCommand c): base (c) { }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    protected internal extern SoTexture3 (System.IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c);

  }
}
