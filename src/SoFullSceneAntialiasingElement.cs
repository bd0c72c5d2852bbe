namespace CYNOVIA.Inventor.Elements {
  using System;
  using System.Runtime.InteropServices;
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


  /// <summary> Element to store and retrieve the full scene antialiasing element.
  /// </summary>
  ///<FILEGRP> Elements </FILEGRP>
  public class SoFullSceneAntialiasingElement : SoElement {
    /// <summary>
    /// This class adds no fields, so only the base wiring runs.
    /// </summary>
    new protected void InitializeManagedFields() {
      base.InitializeManagedFields();
    }
    
    ///<summary>  
    ///Sets the element value.
    ///
    ///@ARGS
    ///    state | SoState | The state.
    ///    on  | SbBool | true if the full scene antialiasing method is on.
    ///    currOn  | SbBool | true if the method is currently computing an antialiased image.
    ///    filter  | int | combination or zero or more primitive filters. Filters restrict geometry
    ///             types affected by the method: they are SoFullSceneAntialiasingElement.POINTS, SoFullSceneAntialiasingElement.LINES,
    ///             SoFullSceneAntialiasingElement.POLYGONS, SoFullSceneAntialiasingElement.TEXT and SoFullSceneAntialiasingElement.ALL.
    ///
    ///    @SYNTAX C++
    ///      static void set(SoState state, SbBool on, SbBool currOn, int filter);
    ///    @SYNTAX JAVA
    ///      public static native void SoFullSceneAntialiasingElement.set(SoState state,
    ///                                          int on,
    ///                                          int currOn,
    ///                                          int filter)
    ///
    ///      ![the on, currOn and filter values will be converted into boolean.]
    ///</summary>
    public static unsafe void Set(CYNOVIA.Inventor.Misc.SoState state, [MarshalAs(UnmanagedType.U1)] bool on, [MarshalAs(UnmanagedType.U1)] bool currOn, int filter) {
      object ___lock = CYNOVIA.Inventor.SoNetBase.ConstructorMutex;
      int bool_CPL0;
      int bool_CPL1;
      IntPtr realInstance;
      // The managed state is resolved to its native pointer before the call.
      realInstance = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(state);
      if ((on == false)) {
        bool_CPL0 = 0;
      }
      else {
        bool_CPL0 = 1;
      }
      // Keep this copy ahead of the currOn conversion below. bool_CPL0 is reused there, and
      // without the copy both native arguments would carry currOn.
      bool_CPL1 = bool_CPL0;
      if ((currOn == false)) {
        bool_CPL0 = 0;
      }
      else {
        bool_CPL0 = 1;
      }
      // filter is passed through unchecked. 0 sets no primitive filter bits.
      global::Module1.afal(((global::SoState*)(realInstance.ToPointer())), bool_CPL1, bool_CPL0, filter);
    }
    
    public enum Filters
       {
      ///<summary>  
      ///@ENUM Used to to specify a method filter that will apply only to points.
      ///</summary>
      POINTS = 1,
      ///<summary>  
      ///@ENUM Used to to specify a method filter that will apply only to lines.
      ///</summary>
      LINES = 2,
      ///<summary>  
      ///@ENUM Used to to specify a method filter that will apply only to polygons.
      ///</summary>
      POLYGONS = 4,
      ///<summary>  
      ///@ENUM Used to to specify a method filter that will apply only to text.
      ///</summary>
      TEXT = 8,
      ///<summary>  
      ///@ENUM Used to to specify a method filter that concatenates all relevant primitive filters.
      ///</summary>
      ALL = 15,
    }
    
    /// <summary> Creates a node when deriving from a node class.</summary>
    protected internal SoFullSceneAntialiasingElement(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : 
        base(c) {
    }
    
    /// <summary>
    /// Wraps an existing native element instead of creating one. A throw during setup leaves
    /// requestDispose false, and the finally block then disposes the incomplete wrapper.
    /// </summary>
    protected internal SoFullSceneAntialiasingElement(System.IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : 
        base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance) {
      bool requestDispose = false;
      try {
        unsafe {
          global::SoFullSceneAntialiasingElement* cCmdInstance = ((global::SoFullSceneAntialiasingElement*)(obj.ToPointer()));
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
