/*
 * Offers static Set and Get calls that store and fetch a data-mapping object on a traversal state
 * through native calls. It also has the constructor that attaches the wrapper to an existing
 * native element. Both static calls hold SoNetBase.ConstructorMutex for the whole native call, so
 * they are serialized with other code that locks that mutex. Get turns the returned native pointer
 * back into a managed PbDataMapping through PanObjectManager, and returns null when the native
 * side gives none.
 */
namespace CYNOVIA.MeshViz.Elements {
using System;
using System.Windows.Forms;
using CYNOVIA.Inventor;
using CYNOVIA.Inventor.Elements;
using CYNOVIA.Inventor.Engines;
using CYNOVIA.Inventor.Specs;
using CYNOVIA.Inventor.Fields;
using CYNOVIA.Inventor.Manips;
using CYNOVIA.Inventor.Misc;
using CYNOVIA.Inventor.Models;
using CYNOVIA.Inventor.Nodes;
using CYNOVIA.Inventor.Nodekits;
using CYNOVIA.Inventor.Exceptions;
using CYNOVIA.Inventor.Events;
using CYNOVIA.Inventor.Variants;
using CYNOVIA.Inventor.Draggers;
using CYNOVIA.Core;
using CYNOVIA.MeshViz.Elements;
using CYNOVIA.MeshViz.Graph;
using CYNOVIA.MeshViz.Nodes;
using CYNOVIA.MeshViz.Nodekits;
using CYNOVIA.MeshViz.Draggers;
using CYNOVIA.MeshViz.Engines;
using CYNOVIA.MeshViz.Reader;
using CYNOVIA.MeshViz.Exceptions;

public partial class PoDataMappingElement : SoReplacedElement {
protected void InitializeManagedFields () {
   base.InitializeManagedFields();
}
/// <summary>
/// Resolves each of the three managed arguments to its native handle, then passes all three to the
/// native setter in one call while still holding the lock.
/// </summary>
public static unsafe void Set (SoState state, SoNode node, PbDataMapping dataMapping)
{
   lock (SoNetBase.ConstructorMutex) {
      System.IntPtr   ptr;
      System.IntPtr   ptr2;
      System.IntPtr   ptr1 = SoNetBase.GetUnmanagedHandle(state);
      ptr2 = SoNetBase.GetUnmanagedHandle(node);
      ptr = SoNetBase.GetUnmanagedHandle(dataMapping);
      NativeMethods.PoDataMappingElement_Set((global::SoState*)ptr1.ToPointer(),
            (global::SoNode*)ptr2.ToPointer(),
            (global::PbDataMapping*)ptr.ToPointer());
   }
}
/// <summary>
/// Example: if the state holds no mapping, the native pointer is null and this returns null.
/// Otherwise it returns the managed object that PanObjectManager supplies for that pointer, typed
/// as PbDataMapping.
/// </summary>
public static unsafe PbDataMapping Get (SoState state)
{
   lock (SoNetBase.ConstructorMutex) {
         global::PbDataMapping *p2;
         System.IntPtr   ptr1;
         System.IntPtr   ptr3 = SoNetBase.GetUnmanagedHandle(state);
         p2 =NativeMethods.PoDataMappingElement_Get((global::SoState*)ptr3.ToPointer());
         if (p2 == null) return null;
         ptr1 = new System.IntPtr (p2);
         return ((PbDataMapping)(PanObjectManager.GetManagedObjectFor(ptr1, typeof(PbDataMapping))));
   }
}

protected internal PoDataMappingElement (SoNetBase.ConstructorCommand c): base(c) {}

/// <summary>
/// Attaches to an existing native element without creating one; this class adds no fields of its
/// own, so only the base fields are set up before ctor becomes true.
/// </summary>
protected internal unsafe PoDataMappingElement (System.IntPtr obj, SoNetBase.ConstructorCommand c): base (SoNetBase.ConstructorCommand.DontCreateInstance) {
    bool ctor = false;
    try {
        global::PoDataMappingElement* p2 = (global::PoDataMappingElement*)obj.ToPointer();
    	System.IntPtr instance = new System.IntPtr( p2 );
    	SetUnmanagedHandle(instance, false);

      base.InitializeManagedFields();       ctor = true;
    }
    finally {
        // Reached only when an exception left ctor false, that is, when attaching or base field
        // setup failed.
        if (!ctor) {
            DisposePharmacyPill();        }
    }
}
//Explicit Dispose Implementation
/// <summary>
///Explicitly releases resources when called manually.
/// </summary>
public void Dispose () {
/* When called manually, Object is being disposed, and therefore
 * will be unusable anyway.  Avoid redundant finalization.
 */
  System.GC.SuppressFinalize (this);
  FinalizeFailedConstruction ();
}

} /* End partial class PoDataMappingElement */
} /* End namespace CYNOVIA.MeshViz.Elements */
