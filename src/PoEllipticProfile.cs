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


  /// <summary> A node used to represent an Ellipse profile. 
  ///
  /// An ellipse profile is defined by the radius of the two axis of the ellipse.
  /// </summary>
  /// <example> Example of file (see also  <see cref='PoMeshSkin'/>) :
  /// <p><pre>
  /// #Inventor V2.1 ascii
  /// 
  /// PoMeshSkin {
  ///   mesh USE M
  ///   principalScale 10
  /// 
  ///   PoEllipticProfile {
  ///     xRadius 0.5
  ///     yRadius 0.3
  ///   }
  /// }
  /// </pre></p>
  /// </example>
  /// <FILEGRP>
  /// MESHVIZ_NODES
  /// </FILEGRP>
  public class PoEllipticProfile : PoProfile {
    /// <summary>
    /// Radius of the ellipse along its x axis. The wrapper sits over a field inside the native node
    /// and is bound in InitializeManagedFields.
    /// </summary>
    public CYNOVIA.Inventor.Fields.SoSFFloat xRadius;
    
    public CYNOVIA.Inventor.Fields.SoSFFloat yRadius;
    
    /// <summary>
    /// Binds each managed field wrapper to its field inside the native node, at a fixed byte offset
    /// from the handle. The offsets must match the native layout, or a wrapper reads unrelated
    /// memory. This class's fields are bound before the base class binds its own.
    /// </summary>
    new protected unsafe void InitializeManagedFields() {
      IntPtr instance;
      IntPtr instance0;
      IntPtr realInstance;
      realInstance = m_HandleContainer.Handle;
      instance0 = new System.IntPtr((void*)((long)realInstance.ToPointer() + 64 + 144));
      xRadius = new CYNOVIA.Inventor.Fields.SoSFFloat(instance0, CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
      IntPtr realInstance0;
      realInstance0 = m_HandleContainer.Handle;
      instance = new System.IntPtr((void*)((long)realInstance0.ToPointer() + 64 + 180));
      yRadius = new CYNOVIA.Inventor.Fields.SoSFFloat(instance, CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
      base.InitializeManagedFields();
    }
    
    /// <summary> Creates a node when deriving from a node class.</summary>
    protected internal PoEllipticProfile(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : 
        base(c) {
    }
    
    /// <summary>
    /// Wraps an existing native node instead of creating one. If any step throws, requestDispose
    /// stays false and the finally block disposes the half-built wrapper. Reaching the end sets the
    /// flag, so the object is kept.
    /// </summary>
    protected internal PoEllipticProfile(System.IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : 
        base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance) {
      bool requestDispose = false;
      try {
        unsafe {
          global::PoEllipticProfile* cCmdInstance = ((global::PoEllipticProfile*)(obj.ToPointer()));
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
