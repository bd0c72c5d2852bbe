/*
 * Wraps a native texture-coordinate function node and exposes its directionS and directionT vector
 * fields. Each field is built over native memory at its own fixed byte offset from the node's
 * handle, 208 and 252. The pointer-taking constructor calls this class's own
 * InitializeManagedFields, which sets both fields and then the base fields. Because of that, the
 * handle has to be stored before that call.
 */
namespace CYNOVIA.Inventor.Nodes {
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

public partial class SoTextureCoordinatePlane : SoTextureCoordinateFunction {
public CYNOVIA.Inventor.Fields.SoSFVec3f directionS ;
public CYNOVIA.Inventor.Fields.SoSFVec3f directionT ;
protected unsafe void InitializeManagedFields () {
    System.IntPtr ptr;
    System.IntPtr ptr2;
    ptr2 = m_HandleContainer.Handle;
    // directionS sits at byte offset 208 from the node's start address.
    directionS = new CYNOVIA.Inventor.Fields.SoSFVec3f(new System.IntPtr((void *)((byte *)ptr2.ToPointer() + 208)), SoNetBase.ConstructorCommand.CreateFromInstance);
    ptr = m_HandleContainer.Handle;
    // directionT sits at byte offset 252; the two offsets are separate, so changing one does not
    // move the other.
    directionT = new CYNOVIA.Inventor.Fields.SoSFVec3f(new System.IntPtr((void *)((byte *)ptr.ToPointer() + 252)), SoNetBase.ConstructorCommand.CreateFromInstance);
   base.InitializeManagedFields();
}


protected internal SoTextureCoordinatePlane (SoNetBase.ConstructorCommand c): base(c) {}

/// <summary>
/// Attaches to an existing native node; if storing the handle or field setup throws, ctor stays
/// false and DisposePharmacyPill runs.
/// </summary>
protected internal unsafe SoTextureCoordinatePlane (System.IntPtr obj, SoNetBase.ConstructorCommand c): base (SoNetBase.ConstructorCommand.DontCreateInstance) {
    bool ctor = false;
    try {
        global::SoTextureCoordinatePlane* p2 = (global::SoTextureCoordinatePlane*)obj.ToPointer();
    	System.IntPtr instance = new System.IntPtr( p2 );
    	SetUnmanagedHandle(instance, false);

      InitializeManagedFields();       ctor = true;
    }
    finally {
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

} /* End partial class SoTextureCoordinatePlane */
} /* End namespace CYNOVIA.Inventor.Nodes */
