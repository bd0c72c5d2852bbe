/*
 * Wraps a native dragger and exposes its translation field and the class-wide nodekit catalog. The
 * translation wrapper is built over native memory at a fixed byte offset from the dragger's
 * handle. Both InitializeManagedFields and the pointer-taking constructor build it, so the handle
 * must be stored first. GetClassNodekitCatalog is static and runs under
 * SoNetBase.ConstructorMutex.
 */
namespace CYNOVIA.Inventor.Draggers {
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

public partial class SoPointLightDragger : SoDragger {
/// <summary>
/// Wraps memory inside the native dragger, so it is only usable while that dragger exists.
/// </summary>
public CYNOVIA.Inventor.Fields.SoSFVec3f translation ;
protected unsafe void InitializeManagedFields () {
    System.IntPtr ptr;
    ptr = m_HandleContainer.Handle;
    // The byte offset 1496 is counted from the dragger's start address; the base fields are set up
    // after this one.
    translation = new CYNOVIA.Inventor.Fields.SoSFVec3f(new System.IntPtr((void *)((byte *)ptr.ToPointer() + 1496)), SoNetBase.ConstructorCommand.CreateFromInstance);
   base.InitializeManagedFields();
}


protected internal SoPointLightDragger (SoNetBase.ConstructorCommand c): base(c) {}

/// <summary>
/// Stores the handle first because the translation setup reads m_HandleContainer.Handle; if
/// anything throws before ctor is set, DisposePharmacyPill runs.
/// </summary>
protected internal unsafe SoPointLightDragger (System.IntPtr obj, SoNetBase.ConstructorCommand c): base (SoNetBase.ConstructorCommand.DontCreateInstance) {
    bool ctor = false;
    try {
        global::SoPointLightDragger* p2 = (global::SoPointLightDragger*)obj.ToPointer();
    	System.IntPtr instance = new System.IntPtr( p2 );
    	SetUnmanagedHandle(instance, false);
    System.IntPtr ptr;
    ptr = m_HandleContainer.Handle;
    translation = new CYNOVIA.Inventor.Fields.SoSFVec3f(new System.IntPtr((void *)((byte *)ptr.ToPointer() + 1496)), SoNetBase.ConstructorCommand.CreateFromInstance);
   base.InitializeManagedFields(); ctor = true;
    }
    finally {
        if (!ctor) {
            DisposePharmacyPill();        }
    }
}
/// <summary>
/// Returns null when the native side has no catalog; otherwise it returns the managed object that
/// PanObjectManager supplies for that pointer.
/// </summary>
public static unsafe CYNOVIA.Inventor.Nodekits.SoNodekitCatalog GetClassNodekitCatalog ()
{
   lock (SoNetBase.ConstructorMutex) {
         global::SoNodekitCatalog *p2;
         System.IntPtr   ptr1;
         p2 =NativeMethods.SoPointLightDragger_GetClassNodekitCatalog();
         if (p2 == null) return null;
         ptr1 = new System.IntPtr (p2);
         return ((CYNOVIA.Inventor.Nodekits.SoNodekitCatalog)(PanObjectManager.GetManagedObjectFor(ptr1, typeof(CYNOVIA.Inventor.Nodekits.SoNodekitCatalog))));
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
  Finalize ();
}

} /* End partial class SoPointLightDragger */
} /* End namespace CYNOVIA.Inventor.Draggers */
