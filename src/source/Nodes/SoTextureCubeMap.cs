/*
 * Wraps a native SoTexture subclass and binds eleven public field wrappers to memory inside the
 * native object. InitializeManagedFields creates each wrapper at the native handle plus a fixed
 * offset, then calls the base setup. The handle constructor attaches an existing native object and
 * calls DestroyInstance if setup throws.
 */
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
    protected void InitializeManagedFields () {
      // the native offsets are in no file: placed after SoTexture's fields, where its other subclasses (SoTexture2) begin theirs, in declaration order, in the stand-in's object block
      unsafe {
        // filenames at +728 and imagePosX at +816 use the same offsets as SoTexture3's first two
        // fields, as both classes extend SoTexture.
        filenames = new CYNOVIA.Inventor.Fields.SoMFFilePathString(new System.IntPtr((byte*)m_HandleContainer.Handle.ToPointer() + 728), CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
        // The six SoSFImage wrappers are spaced 92 bytes apart, from +816 to +1276 (5 × 92 = 460).
        // Each offset must track the native layout, or the wrapper points at another field's
        // memory.
        imagePosX = new CYNOVIA.Inventor.Fields.SoSFImage(new System.IntPtr((byte*)m_HandleContainer.Handle.ToPointer() + 816), CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
        imagePosY = new CYNOVIA.Inventor.Fields.SoSFImage(new System.IntPtr((byte*)m_HandleContainer.Handle.ToPointer() + 908), CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
        imagePosZ = new CYNOVIA.Inventor.Fields.SoSFImage(new System.IntPtr((byte*)m_HandleContainer.Handle.ToPointer() + 1000), CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
        imageNegX = new CYNOVIA.Inventor.Fields.SoSFImage(new System.IntPtr((byte*)m_HandleContainer.Handle.ToPointer() + 1092), CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
        imageNegY = new CYNOVIA.Inventor.Fields.SoSFImage(new System.IntPtr((byte*)m_HandleContainer.Handle.ToPointer() + 1184), CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
        imageNegZ = new CYNOVIA.Inventor.Fields.SoSFImage(new System.IntPtr((byte*)m_HandleContainer.Handle.ToPointer() + 1276), CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
        // wrapT at +1368 follows imageNegZ by 92 bytes. wrapR sits 52 bytes later at +1420, the
        // SoSFNode 52 bytes after that at +1472, and the SoSFFloat 36 bytes after the node at
        // +1508.
        wrapT = new CYNOVIA.Inventor.Fields.SoSFEnum(new System.IntPtr((byte*)m_HandleContainer.Handle.ToPointer() + 1368), CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
        wrapR = new CYNOVIA.Inventor.Fields.SoSFEnum(new System.IntPtr((byte*)m_HandleContainer.Handle.ToPointer() + 1420), CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
        renderToTextureProperty = new CYNOVIA.Inventor.Fields.SoSFNode(new System.IntPtr((byte*)m_HandleContainer.Handle.ToPointer() + 1472), CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
        HDRIExposure = new CYNOVIA.Inventor.Fields.SoSFFloat(new System.IntPtr((byte*)m_HandleContainer.Handle.ToPointer() + 1508), CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
      }
      // Each wrapper above is built from the handle and its offset alone, so their order among
      // themselves does not matter. The base setup follows once they all exist.
      base.InitializeManagedFields();
    }

    protected internal SoTextureCubeMap (CYNOVIA.Inventor.SoNetBase.ConstructorCommand c): base (c) { }

    protected internal SoTextureCubeMap (System.IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c): base (CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance) {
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
