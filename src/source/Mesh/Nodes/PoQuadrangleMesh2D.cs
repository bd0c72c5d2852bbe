namespace CYNOVIA.MeshViz.Nodes {
  public class PoQuadrangleMesh2D : PoMeshProperty {
    public CYNOVIA.MeshViz.Fields.PoSFQuadrangleMesh2D mesh;

    //void CYNOVIA::MeshViz::Nodes::PoQuadrangleMesh2D::initializeManagedFields()
    protected void InitializeManagedFields () {
      // the native offset is in no file: placed after PoMeshProperty's fields, where its other meshes (PoTriangleMesh2D) begin theirs, in the stand-in's object block
      unsafe {
        // The mesh field sits 208 bytes into the native node. The handle must be set first, and
        // this class's field is wrapped before the base's.
        mesh = new CYNOVIA.MeshViz.Fields.PoSFQuadrangleMesh2D(new System.IntPtr((byte*)m_HandleContainer.Handle.ToPointer() + 208), CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
      }
      base.InitializeManagedFields();
    }

    protected internal PoQuadrangleMesh2D (CYNOVIA.Inventor.SoNetBase.ConstructorCommand c): base (c) { }

    protected internal PoQuadrangleMesh2D (System.IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c): base (CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance) {
      bool constructed = false;
      // If wrapping throws, DestroyInstance undoes the construction. Success leaves the instance
      // intact.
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
