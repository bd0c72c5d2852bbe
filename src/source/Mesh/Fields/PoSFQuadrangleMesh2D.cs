namespace CYNOVIA.MeshViz.Fields {
  public class PoSFQuadrangleMesh2D : PoSFMesh {
    protected void InitializeManagedFields() { base.InitializeManagedFields(); }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public static extern bool operator !=(PoSFQuadrangleMesh2D dst, PoSFQuadrangleMesh2D otherField);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public static extern bool operator ==(PoSFQuadrangleMesh2D dst, PoSFQuadrangleMesh2D otherField);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public extern CYNOVIA.MeshViz.Data.PbQuadrangleMesh2D GetValue();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public static extern void op_Assign(PoSFQuadrangleMesh2D dst, CYNOVIA.MeshViz.Data.PbQuadrangleMesh2D newValue);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public extern void SetValue(CYNOVIA.MeshViz.Data.PbQuadrangleMesh2D newValue);

    protected internal PoSFQuadrangleMesh2D (CYNOVIA.Inventor.SoNetBase.ConstructorCommand c): base (c) { }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    protected internal extern PoSFQuadrangleMesh2D (System.IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c);

  }
}
