namespace CYNOVIA.MeshViz.Nodes {
  using System;
  using CYNOVIA.Inventor;
  using CYNOVIA.Inventor.MiscBase;
  using CYNOVIA.Inventor.Interfaces;
  using CYNOVIA.Inventor.Base;
  using CYNOVIA.Inventor.Elements.Base;
  using CYNOVIA.Inventor.InventorBase;
  using CYNOVIA.Inventor.Lists;
  using CYNOVIA.Inventor.Nodekits;
  using CYNOVIA.Inventor.Base.Measure;
  using CYNOVIA.Inventor.Actions;
  using CYNOVIA.Inventor.Elements;
  using CYNOVIA.Inventor.Misc;
  using CYNOVIA.Inventor.Details;
  using CYNOVIA.Inventor.Nodes.Base;
  using CYNOVIA.Inventor.Fields.Base;
  using CYNOVIA.MeshViz.Nodes;
  using CYNOVIA.MeshViz.Exceptions;
  using CYNOVIA.Inventor.Fields;


  /// <summary> A node class to represent a non-linear data mapping.
  ///
  /// A node class to map values to colors. The node defines a mapping between values and colors. The perLevel
  /// flag defines how the mapping is done, levels of linear intervals or a discrete and non-linear set of levels.
  /// </summary>
  /// <example> See also  <see cref='PoXtLevelColorEditor2'/><example> 
  /// See also  <see cref='PoNonLinearValueLegend3'/><example> 
  /// See also  <see cref='PoColorLegend'/><example> 
  /// </example>
  /// <FILEGRP>
  ///    MESHVIZ_NODES
  /// </FILEGRP> 
  public class PoNonLinearDataMapping2 : PoDataMapping {
    /// <summary>
    /// Holds a Types value that selects how value, color and transparency are mapped.
    /// </summary>
    public CYNOVIA.Inventor.Fields.SoSFEnum type;
    
    public CYNOVIA.Inventor.Fields.SoMFFloat value;
    
    public CYNOVIA.Inventor.Fields.SoMFColor color;
    
    public CYNOVIA.Inventor.Fields.SoMFFloat transparency;
    
    /// <summary>
    /// Binds type, value, color and transparency in that order, at growing offsets from the native
    /// handle. Each offset must stay paired with its own field, or the wrapper reads another
    /// field's memory. The base fields are bound last.
    /// </summary>
    new protected unsafe void InitializeManagedFields() {
      IntPtr instance;
      IntPtr instance0;
      IntPtr instance1;
      IntPtr instance2;
      IntPtr realInstance;
      realInstance = m_HandleContainer.Handle;
      instance2 = new System.IntPtr((void*)((long)realInstance.ToPointer() + 64 + 576));
      type = new CYNOVIA.Inventor.Fields.SoSFEnum(instance2, CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
      IntPtr realInstance0;
      realInstance0 = m_HandleContainer.Handle;
      instance1 = new System.IntPtr((void*)((long)realInstance0.ToPointer() + 64 + 628));
      value = new CYNOVIA.Inventor.Fields.SoMFFloat(instance1, CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
      IntPtr realInstance1;
      realInstance1 = m_HandleContainer.Handle;
      instance0 = new System.IntPtr((void*)((long)realInstance1.ToPointer() + 64 + 688));
      color = new CYNOVIA.Inventor.Fields.SoMFColor(instance0, CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
      IntPtr realInstance2;
      realInstance2 = m_HandleContainer.Handle;
      instance = new System.IntPtr((void*)((long)realInstance2.ToPointer() + 64 + 748));
      transparency = new CYNOVIA.Inventor.Fields.SoMFFloat(instance, CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
      base.InitializeManagedFields();
    }
    
    /// <summary>
    /// These numbers are what the type field stores: NON_LINEAR_PER_LEVEL is 0 and LINEAR_PER_LEVEL
    /// is 1. Renumbering them changes how existing field values are read.
    /// </summary>
    public enum Types
       {
      ///<summary>  
      ///@ENUM Non-linear on levels
      ///</summary>
      NON_LINEAR_PER_LEVEL = 0,
      ///<summary>  
      ///@ENUM Linear on each level
      ///</summary>
      LINEAR_PER_LEVEL = 1,
    }
    
    /// <summary> Creates a node when deriving from a node class.</summary>
    protected internal PoNonLinearDataMapping2(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : 
        base(c) {
    }
    
    /// <summary>
    /// Wraps an existing native node rather than creating one. When SetUnmanagedHandle or the field
    /// binding throws, requestDispose is still false and the finally block disposes the partial
    /// wrapper. Success sets it to true so nothing is freed.
    /// </summary>
    protected internal PoNonLinearDataMapping2(System.IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : 
        base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance) {
      bool requestDispose = false;
      try {
        unsafe {
          global::PoNonLinearDataMapping2* cCmdInstance = ((global::PoNonLinearDataMapping2*)(obj.ToPointer()));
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
  }
}
