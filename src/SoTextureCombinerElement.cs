namespace CYNOVIA.Inventor.Elements {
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
  using CYNOVIA.Inventor.Fields;


  /// <summary> Element to store and retrieve texture image combining values.
  /// This element caches and tracks texture combining information that can span multiple
  /// nodes in a scene graph.
  /// <p> Texture units are numbered from 0 to SoGLUtil::getMaxTextureUnits() as in OpenGL 1.3. Multi-textures
  ///  functionality allows more than one active texture in the pipeline, but this
  ///  is a normal use to take the default unit as an argument (0).
  /// </summary>
  ///<FILEGRP> Elements Texture </FILEGRP>
  public class SoTextureCombinerElement : SoReplacedTextureElement {
    /// <summary>
    /// This class adds no fields, so only the base wiring runs.
    /// </summary>
    new protected void InitializeManagedFields() {
      base.InitializeManagedFields();
    }
    
    /// <summary> Creates an element as a part of some other node.</summary>
    protected internal SoTextureCombinerElement(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : 
        base(c) {
    }
    
    /// <summary>
    /// Wraps an existing native element instead of creating one. If the handle setup or field
    /// binding throws, requestDispose is still false and the finally block disposes the unfinished
    /// wrapper.
    /// </summary>
    protected internal SoTextureCombinerElement(System.IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : 
        base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance) {
      bool requestDispose = false;
      try {
        unsafe {
          global::SoTextureCombinerElement* cCmdInstance = ((global::SoTextureCombinerElement*)(obj.ToPointer()));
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
