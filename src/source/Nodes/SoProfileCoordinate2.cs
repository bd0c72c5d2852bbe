namespace CYNOVIA.Inventor.Nodes {
  public class SoProfileCoordinate2 : SoNode {
    public CYNOVIA.Inventor.Fields.SoMFVec2f point;

    //void CYNOVIA::Inventor::Nodes::SoProfileCoordinate2::initializeManagedFields()
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    protected extern void InitializeManagedFields ();

    protected internal SoProfileCoordinate2 (CYNOVIA.Inventor.SoNetBase.ConstructorCommand c): base (c) { }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    protected internal extern SoProfileCoordinate2 (System.IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c);

  }
}
