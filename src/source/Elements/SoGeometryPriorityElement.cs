/*
 * Gives managed code a static way to record a geometry-priority node in a native rendering state.
 * Set turns each managed argument into its native handle and calls the native setter while holding
 * the shared constructor lock. The handle-taking constructor attaches an existing native element
 * and calls DestroyInstance if setup throws.
 */
namespace CYNOVIA.LDM.Elements {
using CYNOVIA.Inventor.Misc;
using CYNOVIA.Inventor.Nodes;
using CYNOVIA.Inventor.Elements;

  public class SoGeometryPriorityElement : CYNOVIA.Inventor.Elements.SoReplacedElement {
    protected void InitializeManagedFields() { base.InitializeManagedFields(); }

    //void CYNOVIA::LDM::Elements::SoGeometryPriorityElement::set(CYNOVIA::Inventor::Misc::SoState *state, CYNOVIA::Inventor::Nodes::SoNode *node, CYNOVIA::LDM::Nodes::SoGeometryPriority *m_geometryPriorityNode)
    public static void Set(CYNOVIA.Inventor.Misc.SoState state, CYNOVIA.Inventor.Nodes.SoNode node, CYNOVIA.LDM.Nodes.SoGeometryPriority m_geometryPriorityNode) {
      // Holding SoNetBase.ConstructorMutex makes this call run one at a time with any other code
      // that locks the same mutex.
      lock(CYNOVIA.Inventor.SoNetBase.ConstructorMutex) {
        unsafe { global::Module1.SoGeometryPriorityElement_set((global::SoState*)CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(state).ToPointer(), (global::SoNode*)CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(node).ToPointer(), (global::SoGeometryPriority*)CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(m_geometryPriorityNode).ToPointer()); }
      }
    }

    protected internal SoGeometryPriorityElement (CYNOVIA.Inventor.SoNetBase.ConstructorCommand c): base (c) { }

    protected internal SoGeometryPriorityElement (System.IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c): base (CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance) {
      // constructed becomes true only after both steps finish, so the finally block calls
      // DestroyInstance just when SetUnmanagedHandle or InitializeManagedFields threw; the
      // exception still propagates to the caller.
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
