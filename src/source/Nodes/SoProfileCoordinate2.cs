namespace CYNOVIA.Inventor.Nodes {
  public class SoProfileCoordinate2 : SoNode {
    public CYNOVIA.Inventor.Fields.SoMFVec2f point;

    //void CYNOVIA::Inventor::Nodes::SoProfileCoordinate2::initializeManagedFields()
    protected void InitializeManagedFields () {
      // the native offset is in no file: placed after SoNode's fields, where its other subclasses (SoProfileCoordinate3) begin theirs, in the stand-in's object block
      unsafe {
        // The multi-valued point field sits 208 bytes into the native node. Its address depends on
        // the handle already being set.
        point = new CYNOVIA.Inventor.Fields.SoMFVec2f(new System.IntPtr((byte*)m_HandleContainer.Handle.ToPointer() + 208), CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
      }
      base.InitializeManagedFields();
    }

    protected internal SoProfileCoordinate2 (CYNOVIA.Inventor.SoNetBase.ConstructorCommand c): base (c) { }

    /// <summary>
    /// If wrapping throws, the finally destroys the instance, so no partly wrapped node survives.
    /// </summary>
    protected internal SoProfileCoordinate2 (System.IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c): base (CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance) {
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
