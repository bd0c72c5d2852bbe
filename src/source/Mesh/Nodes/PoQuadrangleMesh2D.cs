namespace CYNOVIA.MeshViz.Nodes {
  public class PoQuadrangleMesh2D : PoMeshProperty {
    public CYNOVIA.MeshViz.Fields.PoSFQuadrangleMesh2D mesh;

    //void CYNOVIA::MeshViz::Nodes::PoQuadrangleMesh2D::initializeManagedFields()
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    protected extern void InitializeManagedFields ();

    protected internal PoQuadrangleMesh2D (CYNOVIA.Inventor.SoNetBase.ConstructorCommand c): base (c) { }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    protected internal extern PoQuadrangleMesh2D (System.IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c);

  }
}
