/*
 * Wraps a native vertex shader parameter and exposes two fields: value, an array of four-short
 * vectors, and rangeScaling, a flag. Both are built over native memory at fixed byte offsets from
 * the node's handle, 336 and 396. The pointer-taking constructor calls this class's own
 * InitializeManagedFields, so the handle is stored first and then both fields are set up before
 * the base fields.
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

public partial class SoVertexShaderParameter4s : SoVertexShaderParameter {
/// <summary>
/// An SoMFVec4s view into the native node, so it is only usable while that node exists.
/// </summary>
public CYNOVIA.Inventor.Fields.SoMFVec4s value ;
/// <summary>
/// Flag field wrapped at its own offset inside the same native node.
/// </summary>
public CYNOVIA.Inventor.Fields.SoSFBool rangeScaling ;
protected unsafe void InitializeManagedFields () {
    System.IntPtr ptr;
    System.IntPtr ptr2;
    ptr2 = m_HandleContainer.Handle;
    // value sits at byte offset 336 from the node's start address.
    value = new CYNOVIA.Inventor.Fields.SoMFVec4s(new System.IntPtr((void *)((byte *)ptr2.ToPointer() + 336)), SoNetBase.ConstructorCommand.CreateFromInstance);
    ptr = m_HandleContainer.Handle;
    // rangeScaling sits at byte offset 396; the offsets are independent of each other.
    rangeScaling = new CYNOVIA.Inventor.Fields.SoSFBool(new System.IntPtr((void *)((byte *)ptr.ToPointer() + 396)), SoNetBase.ConstructorCommand.CreateFromInstance);
   base.InitializeManagedFields();
}


protected internal SoVertexShaderParameter4s (SoNetBase.ConstructorCommand c): base(c) {}

/// <summary>
/// If anything throws before ctor becomes true, the finally block calls DisposePharmacyPill.
/// </summary>
protected internal unsafe SoVertexShaderParameter4s (System.IntPtr obj, SoNetBase.ConstructorCommand c): base (SoNetBase.ConstructorCommand.DontCreateInstance) {
    bool ctor = false;
    try {
        global::SoVertexShaderParameter4s* p2 = (global::SoVertexShaderParameter4s*)obj.ToPointer();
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
  Finalize ();
}

} /* End partial class SoVertexShaderParameter4s */
} /* End namespace CYNOVIA.Inventor.Nodes */
