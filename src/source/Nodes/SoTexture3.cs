/*
 * Wraps a native SoTexture subclass and binds four public field wrappers to memory inside the
 * native object. InitializeManagedFields builds each wrapper from the native handle plus a fixed
 * byte offset, then runs the base class's field setup. The handle constructor attaches an existing
 * native object and calls DestroyInstance if any of this throws.
 */
namespace CYNOVIA.Inventor.Nodes {
  public class SoTexture3 : SoTexture {
    public CYNOVIA.Inventor.Fields.SoMFFilePathString filenames;
    public CYNOVIA.Inventor.Fields.SoSFImage3 images;
    public CYNOVIA.Inventor.Fields.SoSFEnum wrapT;
    public CYNOVIA.Inventor.Fields.SoSFEnum wrapR;

    //void CYNOVIA::Inventor::Nodes::SoTexture3::initializeManagedFields()
    protected void InitializeManagedFields () {
      // the native offsets are in no file: placed after SoTexture's fields, where its other subclasses (SoTexture2) begin theirs, in declaration order, in the stand-in's object block
      unsafe {
        // The offsets must match the native layout exactly, or a wrapper reads and writes the
        // wrong memory. For example, filenames at +728 and images at +816 leave 88 bytes for the
        // first field. These two offsets are the same as SoTextureCubeMap's first two, since both
        // classes extend SoTexture.
        filenames = new CYNOVIA.Inventor.Fields.SoMFFilePathString(new System.IntPtr((byte*)m_HandleContainer.Handle.ToPointer() + 728), CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
        images = new CYNOVIA.Inventor.Fields.SoSFImage3(new System.IntPtr((byte*)m_HandleContainer.Handle.ToPointer() + 816), CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
        // wrapT at +908 and wrapR at +960 are 52 bytes apart, the same step SoTextureCubeMap uses
        // between its two SoSFEnum fields.
        wrapT = new CYNOVIA.Inventor.Fields.SoSFEnum(new System.IntPtr((byte*)m_HandleContainer.Handle.ToPointer() + 908), CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
        wrapR = new CYNOVIA.Inventor.Fields.SoSFEnum(new System.IntPtr((byte*)m_HandleContainer.Handle.ToPointer() + 960), CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
      }
      base.InitializeManagedFields();
    }

    protected internal SoTexture3 (CYNOVIA.Inventor.SoNetBase.ConstructorCommand c): base (c) { }

    protected internal SoTexture3 (System.IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c): base (CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance) {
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
