namespace CYNOVIA.MeshViz.Graph {
  public class PoLinearBar : PoBar {
    protected void InitializeManagedFields() { base.InitializeManagedFields(); }

    protected internal PoLinearBar (CYNOVIA.Inventor.SoNetBase.ConstructorCommand c): base (c) { }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    protected internal extern PoLinearBar (System.IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c);

    //static CYNOVIA::Inventor::Nodekits::SoNodekitCatalog *CYNOVIA::MeshViz::Graph::PoLinearBar::getClassNodekitCatalog()
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public static extern CYNOVIA.Inventor.Nodekits.SoNodekitCatalog GetClassNodekitCatalog ();
  }
}
