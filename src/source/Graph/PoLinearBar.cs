/*
 * Wraps a native PoBar subclass. The handle constructor attaches an existing native object and
 * calls DestroyInstance if setup throws. GetClassNodekitCatalog fetches the class-wide catalog
 * from native code under the shared lock.
 */
namespace CYNOVIA.MeshViz.Graph {
  public class PoLinearBar : PoBar {
    protected void InitializeManagedFields() { base.InitializeManagedFields(); }

    protected internal PoLinearBar (CYNOVIA.Inventor.SoNetBase.ConstructorCommand c): base (c) { }

    protected internal PoLinearBar (System.IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c): base (CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance) {
      bool constructed = false;
      try {
        SetUnmanagedHandle(obj, false);
        InitializeManagedFields();
        constructed = true;
      } finally {
        if (!constructed) DestroyInstance();
      }
    }

    //static CYNOVIA::Inventor::Nodekits::SoNodekitCatalog *CYNOVIA::MeshViz::Graph::PoLinearBar::getClassNodekitCatalog()
    public static CYNOVIA.Inventor.Nodekits.SoNodekitCatalog GetClassNodekitCatalog () {
      // GetManagedObjectFor maps the native catalog pointer to a managed wrapper; the as cast
      // gives null rather than throwing if that object is not a SoNodekitCatalog.
      unsafe { lock(CYNOVIA.Inventor.SoNetBase.ConstructorMutex) { return CYNOVIA.Inventor.PanObjectManager.GetManagedObjectFor((System.IntPtr)global::Module1.PoLinearBar_getClassNodekitCatalog(), typeof(CYNOVIA.Inventor.Nodekits.SoNodekitCatalog)) as CYNOVIA.Inventor.Nodekits.SoNodekitCatalog; } }
    }
  }
}
