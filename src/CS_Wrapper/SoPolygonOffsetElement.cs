namespace CYNOVIA.Inventor.Elements {
using System;
using System.Runtime.InteropServices;

using CYNOVIA.Inventor.Fields;
using CYNOVIA.Inventor.Lock;
using CYNOVIA.MeshViz.Data;
using CYNOVIA.MeshViz.Features;


  /// <summary>
  /// Element that contains the current value of the polygon offset.
  /// </summary>
  public class SoPolygonOffsetElement : SoReplacedElement {
    /// <summary>
    /// Modes supported by this node.
    /// </summary>
    public enum Styles {
      /// <summary>
      /// Values are distinct powers of two; Set passes the cast int through unchanged.
      /// </summary>
      POINTS = 4,
      FILLED = 1,
      LINES = 2
    }
    

    
    
    /// <summary>
    /// Initializes the managed fields, if any.  This must be overridden by derived classes.
    /// </summary>
    protected override void InitializeManagedFields() {
      // initialize fields.
 
      base.InitializeManagedFields();
    }

    /// <summary>
    /// Method Set
    /// </summary>
    /// <param name="state"></param>
    /// <param name="node"></param>
    /// <param name="factor"></param>
    /// <param name="units"></param>
    /// <param name="styles"></param>
    /// <param name="on"></param>
    public static unsafe void Set(CYNOVIA.Inventor.Misc.SoState state, CYNOVIA.Inventor.Nodes.SoNode node, float factor, float units, Styles styles, [MarshalAs(UnmanagedType.U1)] bool on) {
      object SyncRoot = SoNetBase.ConstructorMutex;
      int num2; 
      // The native call takes an int, so the flag becomes 0 or 1.
      if (on == false) { 
        num2 = 0; 
      } else { 
        num2 = 1; 
      } 
      Module1.afhq((global::SoState*)GetUnmanagedHandle(state).ToPointer(), (global::SoNode*)GetUnmanagedHandle(node).ToPointer(), factor, units, (int) styles, num2);
    }
    
    protected internal SoPolygonOffsetElement(SoNetBase.ConstructorCommand c) : base(c) {}
    
    /// <summary>
    /// The argument c is ignored; the base always gets DontCreateInstance because the wrapper
    /// adopts the native object at obj.
    /// </summary>
    protected internal unsafe SoPolygonOffsetElement(System.IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance) {
      
      bool __cs_needToRelease = false;
      try {
        global::SoPolygonOffsetElement* o = (global::SoPolygonOffsetElement*) obj.ToPointer();
        System.IntPtr tmp;
        tmp = new IntPtr(o);
        SetUnmanagedHandle(tmp, false);
        // Called on the base directly; the override here adds nothing before it.
        base.InitializeManagedFields();
          
        __cs_needToRelease = true;
      }
      finally {
        // Reached only if a step in the try block threw; the half-built wrapper is disposed and
        // the exception propagates.
        if (!__cs_needToRelease) {
          Dispose();
    
        }
      }
    }
  }
  

}
