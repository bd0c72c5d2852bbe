/*
 * Wraps a native uniform shader parameter and exposes its value field, an array of two-float
 * vectors. value is built over native memory at a fixed byte offset from the node's handle. Both
 * InitializeManagedFields and the pointer-taking constructor build it, so the handle must be
 * stored first. That constructor attaches to an existing native object and does not create one.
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

public partial class SoShaderParameterArray2f : SoUniformShaderParameter {
/// <summary>
/// Wraps memory inside the native node, so it is only usable while that node exists.
/// </summary>
public CYNOVIA.Inventor.Fields.SoMFVec2f value ;
protected unsafe void InitializeManagedFields () {
    System.IntPtr ptr;
    ptr = m_HandleContainer.Handle;
    // The byte offset 392 is counted from the node's start address, and the base fields are set up
    // after this one.
    value = new CYNOVIA.Inventor.Fields.SoMFVec2f(new System.IntPtr((void *)((byte *)ptr.ToPointer() + 392)), SoNetBase.ConstructorCommand.CreateFromInstance);
   base.InitializeManagedFields();
}


protected internal SoShaderParameterArray2f (SoNetBase.ConstructorCommand c): base(c) {}

/// <summary>
/// If anything throws before ctor becomes true, the finally block calls DisposePharmacyPill.
/// </summary>
protected internal unsafe SoShaderParameterArray2f (System.IntPtr obj, SoNetBase.ConstructorCommand c): base (SoNetBase.ConstructorCommand.DontCreateInstance) {
    bool ctor = false;
    try {
        global::SoShaderParameterArray2f* p2 = (global::SoShaderParameterArray2f*)obj.ToPointer();
    	System.IntPtr instance = new System.IntPtr( p2 );
    	SetUnmanagedHandle(instance, false);
    System.IntPtr ptr;
    ptr = m_HandleContainer.Handle;
    value = new CYNOVIA.Inventor.Fields.SoMFVec2f(new System.IntPtr((void *)((byte *)ptr.ToPointer() + 392)), SoNetBase.ConstructorCommand.CreateFromInstance);
   base.InitializeManagedFields(); ctor = true;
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

} /* End partial class SoShaderParameterArray2f */
} /* End namespace CYNOVIA.Inventor.Nodes */
