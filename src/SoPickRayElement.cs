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


  /// <summary>
  /// Element that stores a pointer to the pick ray.
  /// </summary>
  ///<FILEGRP> Elements </FILEGRP>
  public class SoPickRayElement : SoElement {
    /// <summary>
    /// This class adds no fields, so only the base wiring runs.
    /// </summary>
    new protected void InitializeManagedFields() {
      base.InitializeManagedFields();
    }
    
    ///<summary>  
    ///Returns the current view volume.
    ///
    ///@ARGS
    ///     state  | State to check for current view volume
    ///
    ///@RETURN
    ///    viewVolume | The view volume
    /// 
    ///@NOTE This SbViewVolume should not be modified or deleted. 
    /// The contents will only be valid for the duration of the
    /// traversal. Any attempt to access it afterwards will result
    /// in undefined behavior and probably to a crash.
    ///</summary>
    public static unsafe SbViewVolume Get(CYNOVIA.Inventor.Misc.SoState state) {
      object ___lock = CYNOVIA.Inventor.SoNetBase.ConstructorMutex;
      IntPtr sbviewVolume_Result;
      global::SbViewVolume* global__SbViewVolume_ptr;
      IntPtr realInstance;
      // The state is resolved to its native pointer on every call; nothing is cached between
      // calls.
      realInstance = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(state);
      global__SbViewVolume_ptr = Module1.afhk(((global::SoState*)(realInstance.ToPointer())));
      sbviewVolume_Result = new System.IntPtr(global__SbViewVolume_ptr);
      // The managed SbViewVolume is built from the native pointer returned for this particular
      // state.
      return SbViewVolume.marshall(sbviewVolume_Result);
    }
    
    /// <summary> Creates an element as a part of some other node.</summary>
    protected internal SoPickRayElement(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : 
        base(c) {
    }
    
    /// <summary>
    /// Wraps an existing native element rather than creating one. If setup throws, requestDispose
    /// is still false and the finally block disposes the partial object.
    /// </summary>
    protected internal SoPickRayElement(System.IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : 
        base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance) {
      bool requestDispose = false;
      try {
        unsafe {
          global::SoPickRayElement* cCmdInstance = ((global::SoPickRayElement*)(obj.ToPointer()));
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
