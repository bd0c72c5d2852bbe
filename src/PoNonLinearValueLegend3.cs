namespace CYNOVIA.MeshViz.Graph {
  using System;
  using CYNOVIA.Inventor;
  using CYNOVIA.Inventor.MiscBase;
  using CYNOVIA.Inventor.Interfaces;
  using CYNOVIA.Inventor.Base;
  using CYNOVIA.Inventor.Elements.Base;
  using CYNOVIA.Inventor.InventorBase;
  using CYNOVIA.Inventor.Lists;
  using CYNOVIA.Inventor.Nodekits;
  using CYNOVIA.Inventor.Fields;
  using CYNOVIA.Inventor.Base.Measure;
  using CYNOVIA.Inventor.Actions;
  using CYNOVIA.Inventor.Elements;
  using CYNOVIA.Inventor.Misc;
  using CYNOVIA.Inventor.Details;
  using CYNOVIA.Inventor.Nodes.Base;
  using CYNOVIA.Inventor.Fields.Base;
  using CYNOVIA.MeshViz.Graph;
  using CYNOVIA.MeshViz.Graph.Models;
  using CYNOVIA.MeshViz.Nodes;
  using CYNOVIA.MeshViz.Exceptions;


  /// <summary> A node class to display a non-linear native legend.
  /// It supports the three classes of legends, with and without value, and with automatic value. The legend can also be
  /// vertical or horizontal and can support a gouraud color level. A node class to display a non-linear native legend.
  /// </summary>
  /// <example> See also  <see cref='PoNonLinearDataMapping2'/><example> 
  /// </example>
  ///  
  public class PoNonLinearValueLegend3 : PoAutoValueLegend {
    /// <summary>
    /// Binds maxValueSize and lowerUpperBoxes, which are declared at the end of the class. The
    /// offsets come from the native object's layout and must stay paired with their fields. The
    /// base fields are bound after these.
    /// </summary>
    new protected unsafe void InitializeManagedFields() {
      IntPtr instance;
      IntPtr realInstance;
      IntPtr instance0;
      IntPtr realInstance0;
      realInstance = m_HandleContainer.Handle;
      instance = new System.IntPtr((void*)((long)realInstance.ToPointer() + 64 + 3136));
      maxValueSize = new CYNOVIA.Inventor.Fields.SoSFFloat(instance, CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
      realInstance0 = m_HandleContainer.Handle;
      instance0 = new System.IntPtr((void*)((long)realInstance0.ToPointer() + 64 + 3172));
      lowerUpperBoxes = new CYNOVIA.Inventor.Fields.SoSFBool(instance0, CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
      base.InitializeManagedFields();
    }
    

    /// <summary> Creates a node when deriving from a node class.</summary>
    protected internal PoNonLinearValueLegend3(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : 
        base(c) {
    }
    
    /// <summary>
    /// Adopts an existing native legend instead of building a new one. A throw during handle setup
    /// or field binding leaves requestDispose false, so the finally block disposes the incomplete
    /// wrapper.
    /// </summary>
    protected internal PoNonLinearValueLegend3(System.IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : 
        base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance) {
      bool requestDispose = false;
      try {
        unsafe {
          global::PoNonLinearValueLegend3* cCmdInstance = ((global::PoNonLinearValueLegend3*)(obj.ToPointer()));
          IntPtr instanceVar0;
          instanceVar0 = new System.IntPtr(cCmdInstance);
          SetUnmanagedHandle(instanceVar0, false);
          InitializeManagedFields();
        }
        requestDispose = true;
      }
      finally {
        if ((requestDispose == false)) {
          this.Dispose();
        }
      }
    }
    
    /// <summary>
    /// Static, so it returns one catalog for the class, not for an instance. The result is null
    /// when the native side returns none. Otherwise it is the managed object looked up for that
    /// native pointer, not one constructed here.
    /// </summary>
    public static new unsafe CYNOVIA.Inventor.Nodekits.SoNodekitCatalog GetClassNodekitCatalog() {
      object ___lock = CYNOVIA.Inventor.SoNetBase.ConstructorMutex;
      global::SoNodekitCatalog* unmanaged;
      unmanaged = global::Module1.adtq();
      if ((unmanaged == null)) {
        return null;
      }
      IntPtr realInstance;
      realInstance = new System.IntPtr(unmanaged);
      return ((CYNOVIA.Inventor.Nodekits.SoNodekitCatalog)(CYNOVIA.Inventor.PanObjectManager.GetManagedObjectFor(realInstance, typeof(CYNOVIA.Inventor.Nodekits.SoNodekitCatalog))));
    }
    
    public CYNOVIA.Inventor.Fields.SoSFFloat maxValueSize;
    
    public CYNOVIA.Inventor.Fields.SoSFBool lowerUpperBoxes;
  }
}
