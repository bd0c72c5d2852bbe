namespace CYNOVIA.MeshViz.Graph.Editors {
  using System;
  using System.ComponentModel;
  using System.Windows.Forms;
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
  using CYNOVIA.MeshViz.Graph;
  using CYNOVIA.MeshViz.Graph.Models;
  using CYNOVIA.MeshViz.Nodes;
  using CYNOVIA.MeshViz.Exceptions;
  using CYNOVIA.Inventor.Fields;


  /// <summary> A class to edit the polar automatic ticks characteristics of an axis.</summary>
  public class PoXtPolarLogAxisEditor : PoXtPolarAxisEditor {
    /// <summary>
    /// This class adds no fields, so only the base wiring runs.
    /// </summary>
    new protected void InitializeManagedFields() {
      base.InitializeManagedFields();
    }
    
    /// <summary> Creates a node as a part of some other node.</summary>
    protected internal PoXtPolarLogAxisEditor(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : 
        base(c) {
    }
    
    /// <summary>
    /// Wraps an existing native editor instead of creating one. When initialization throws,
    /// requestDispose is still false and the finally block disposes the partly built object.
    /// </summary>
    protected internal PoXtPolarLogAxisEditor(System.IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : 
        base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance) {
      bool requestDispose = false;
      try {
        unsafe {
          global::PoXtPolarLogAxisEditor* cCmdInstance = ((global::PoXtPolarLogAxisEditor*)(obj.ToPointer()));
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
    /// Bit flags with one bit per editable item: DECADE_LIST_DEF 1, DECADE_LIST 2, DECADE_REP 4,
    /// DECADE_FONT_NAME 8, DECADE_FONT_SIZE 16, TEN_POWER_REP 32. ALL_POLAR_LOG_MASK is 63, the sum
    /// of all six. A new item needs the next free power of two, and ALL must grow to include it.
    /// </summary>
    public enum PolarLogAxisMasks
       {
      /// <summary>*
      ///@ENUM Edits the decade list.
      ///</summary>
      DECADE_LIST = 2,
      /// <summary>*
      ///@ENUM Edits the decade font name.
      ///</summary>
      DECADE_FONT_NAME = 8,
      /// <summary>*
      ///@ENUM Edits the decade font size.
      ///</summary>
      DECADE_FONT_SIZE = 16,
      /// <summary>*
      ///@ENUM Edits the ten power representation flag.
      ///</summary>
      TEN_POWER_REP = 32,
      /// <summary>*
      ///@ENUM Edits the decade representation flag.
      ///</summary>
      DECADE_REP = 4,
      /// <summary>*
      ///@ENUM Edits the decade list def flag.
      ///</summary>
      DECADE_LIST_DEF = 1,
      /// <summary>*
      ///@ENUM Edits all of the polar log axis auto ticks
      ///</summary>
      ALL_POLAR_LOG_MASK = 63,
      /// <summary>*
      ///@ENUM Edits none of them.
      ///</summary>
      NO_POLAR_LOG_MASK = 0,
    }
  
    /// <summary> 
    ///  Constructs a SoXtPolarAxisEividor editor.
    /// 
    ///@ARGS 
    ///    parent   | Widget | Editor parent.                          
    ///    name     | CPCHAR | Editor name. The name can be not used. 
    ///
    ///@NewParagraph If the name is a NULL pointer a default name is used. It is "?".
    ///</summary>
    public PoXtPolarLogAxisEditor(System.Windows.Forms.Control parent, string name) : 
        base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance) {
      // If CommonConstructor throws, requestDispose stays false and the finally block disposes
      // this editor, so no half-built object survives.
      bool requestDispose = false;
      try {
        this.CommonConstructor(parent, name, true);
        requestDispose = true;
      }
      finally {
        if ((requestDispose == false)) {
          this.Dispose();
        }
      }
    }
    
    /// <summary> 
    /// Constructs a SoXtPolarLogAxisEditor editor. The name will become "?" in this case.
    /// 
    ///@ARGS 
    ///    parent   | Widget | Editor parent.                          
    ///
    ///@NOAPI
    ///    @SEE SoXtPolarLogAxisEditor( Widget , CPCHAR )
    /// </summary>
    public PoXtPolarLogAxisEditor(System.Windows.Forms.Control parent) : 
        base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance) {
      bool requestDispose = false;
      try {
        // Passes a null name. The name that results is decided by CommonConstructor. Failure
        // handling matches the two-argument constructor.
        this.CommonConstructor(parent, null, true);
        requestDispose = true;
      }
      finally {
        if ((requestDispose == false)) {
          this.Dispose();
        }
      }
    }
    
    ///<summary>
    ///  Sets the polar log axis mask filter.
    /// 
    ///@ARGS 
    ///    inclusionMask | unsigned long | Fields to be included.                        
    ///    exclusionMask | unsigned long | Fields to be excluded.                        
    ///
    ///@NOTE This method allows new filtering on top of filters already 
    /// set. Use clearFilter in SoXtAxisEditor if you want to set a
    /// new filter overriding previous ones.
    ///</summary>
    public unsafe void SetPolarLogAxisFilter(uint inclusionMask, uint exclusionMask) {
      IntPtr realInstance;
      realInstance = m_HandleContainer.Handle;
      // Masks are plain bit sets. For example, (uint)(DECADE_LIST | DECADE_FONT_SIZE) is 18. Both
      // values go to the native editor unchecked.
      Module1.adyk(((global::PoXtPolarLogAxisEditor*)(realInstance.ToPointer())), inclusionMask, exclusionMask);
    }
  }
}
