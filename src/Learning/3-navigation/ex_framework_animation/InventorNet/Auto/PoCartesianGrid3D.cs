/*
 * Wraps a native mesh-property node so managed code can reach its mesh field. The mesh wrapper is
 * built over native memory at a fixed byte offset from the node's handle. Both
 * InitializeManagedFields and the pointer-taking constructor do this, so the handle must be set
 * before either of them runs. That constructor attaches to an existing native object and does not
 * create one. If any step before the end of its try block throws, the finally block calls
 * DisposePharmacyPill.
 */
namespace CYNOVIA.MeshViz.Nodes {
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

public partial class PoCartesianGrid3D : PoMeshProperty {
/// <summary>
/// Built over memory inside the native node and not as a standalone field, so it is only usable
/// while that node exists.
/// </summary>
public CYNOVIA.MeshViz.Fields.PoSFCartesianGrid3D mesh ;
protected unsafe void InitializeManagedFields () {
    System.IntPtr ptr;
    ptr = m_HandleContainer.Handle;
    // The byte offset 208 is added to the node's start address; changing it makes the wrapper
    // point at a different part of the native object.
    mesh = new CYNOVIA.MeshViz.Fields.PoSFCartesianGrid3D(new System.IntPtr((void *)((byte *)ptr.ToPointer() + 208)), SoNetBase.ConstructorCommand.CreateFromInstance);
   base.InitializeManagedFields();
}


protected internal PoCartesianGrid3D (SoNetBase.ConstructorCommand c): base(c) {}

/// <summary>
/// SetUnmanagedHandle must come before the field setup, because that setup reads
/// m_HandleContainer.Handle to find the mesh field.
/// </summary>
protected internal unsafe PoCartesianGrid3D (System.IntPtr obj, SoNetBase.ConstructorCommand c): base (SoNetBase.ConstructorCommand.DontCreateInstance) {
    bool ctor = false;
    try {
        global::PoCartesianGrid3D* p2 = (global::PoCartesianGrid3D*)obj.ToPointer();
    	System.IntPtr instance = new System.IntPtr( p2 );
    	SetUnmanagedHandle(instance, false);
    System.IntPtr ptr;
    ptr = m_HandleContainer.Handle;
    mesh = new CYNOVIA.MeshViz.Fields.PoSFCartesianGrid3D(new System.IntPtr((void *)((byte *)ptr.ToPointer() + 208)), SoNetBase.ConstructorCommand.CreateFromInstance);
   base.InitializeManagedFields(); ctor = true;
    }
    finally {
        // ctor becomes true only as the last step of the try block, so an exception at any earlier
        // step leads to this cleanup.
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

} /* End partial class PoCartesianGrid3D */
} /* End namespace CYNOVIA.MeshViz.Nodes */
