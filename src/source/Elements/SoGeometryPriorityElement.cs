namespace CYNOVIA.LDM.Elements {
using CYNOVIA.Inventor.Misc;
using CYNOVIA.Inventor.Nodes;
using CYNOVIA.Inventor.Elements;

  public class SoGeometryPriorityElement : CYNOVIA.Inventor.Elements.SoReplacedElement {
    protected void InitializeManagedFields() { base.InitializeManagedFields(); }

    //void CYNOVIA::LDM::Elements::SoGeometryPriorityElement::set(CYNOVIA::Inventor::Misc::SoState *state, CYNOVIA::Inventor::Nodes::SoNode *node, CYNOVIA::LDM::Nodes::SoGeometryPriority *m_geometryPriorityNode)
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public static extern void Set(CYNOVIA.Inventor.Misc.SoState state, CYNOVIA.Inventor.Nodes.SoNode node, CYNOVIA.LDM.Nodes.SoGeometryPriority m_geometryPriorityNode);

    protected internal SoGeometryPriorityElement (CYNOVIA.Inventor.SoNetBase.ConstructorCommand c): base (c) { }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    protected internal extern SoGeometryPriorityElement (System.IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c);

  }
}
