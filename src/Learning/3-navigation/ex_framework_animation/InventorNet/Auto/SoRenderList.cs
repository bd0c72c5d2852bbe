/*
 * Wraps a native separator that holds lists of render-object names and types. It exposes the
 * isHead field and calls to count, read and clear those names. isHead is built over native memory
 * at a fixed byte offset from the handle. Every instance method reads m_HandleContainer.Handle, so
 * a native object must be attached first. The two protected constructors at the end create no
 * native instance and leave that attachment to other code.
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

public partial class SoRenderList : SoSeparator {
/// <summary>
/// Wraps memory inside the native node, so it is only usable while that node exists.
/// </summary>
public CYNOVIA.Inventor.Fields.SoSFBool isHead ;
protected unsafe void InitializeManagedFields () {
    System.IntPtr ptr;
    ptr = m_HandleContainer.Handle;
    // The byte offset 588 is counted from the node's start address; changing it reads a different
    // part of the native object.
    isHead = new CYNOVIA.Inventor.Fields.SoSFBool(new System.IntPtr((void *)((byte *)ptr.ToPointer() + 588)), SoNetBase.ConstructorCommand.CreateFromInstance);
   base.InitializeManagedFields();
}
/// <summary>
/// Count comes straight from native code on every call and is not cached here.
/// </summary>
public unsafe int GetNumRenderObjectNames ()
{
    System.IntPtr ptr1= m_HandleContainer.Handle;
   return NativeMethods.SoRenderList_GetNumRenderObjectNames((global::SoRenderList*)ptr1.ToPointer());
}
/// <summary>
/// Clears the native name list in one call without locking.
/// </summary>
public unsafe void RemoveAllRenderObjectNames ()
{
    System.IntPtr ptr1= m_HandleContainer.Handle;
      NativeMethods.SoRenderList_RemoveAllRenderObjectNames((global::SoRenderList*)ptr1.ToPointer());
}
/// <summary>
/// Fetches the native name at index i and copies its characters into a new managed string. No index
/// check happens on the managed side.
/// </summary>
public unsafe string GetRenderObjectName (int i)
{
    System.IntPtr ptr1= m_HandleContainer.Handle;
   return new string(NativeMethods.SbName_GetString(NativeMethods.SoRenderList_GetRenderObjectName((global::SoRenderList*)ptr1.ToPointer(),
               i)));
}


protected internal SoRenderList (SoNetBase.ConstructorCommand c): base(c) {}

/// <summary>
/// Stores the handle before building isHead, which needs it; if anything throws before ctor is set,
/// DisposePharmacyPill runs.
/// </summary>
protected internal unsafe SoRenderList (System.IntPtr obj, SoNetBase.ConstructorCommand c): base (SoNetBase.ConstructorCommand.DontCreateInstance) {
    bool ctor = false;
    try {
        global::SoRenderList* p2 = (global::SoRenderList*)obj.ToPointer();
    	System.IntPtr instance = new System.IntPtr( p2 );
    	SetUnmanagedHandle(instance, false);
    System.IntPtr ptr;
    ptr = m_HandleContainer.Handle;
    isHead = new CYNOVIA.Inventor.Fields.SoSFBool(new System.IntPtr((void *)((byte *)ptr.ToPointer() + 588)), SoNetBase.ConstructorCommand.CreateFromInstance);
   base.InitializeManagedFields(); ctor = true;
    }
    finally {
        if (!ctor) {
            DisposePharmacyPill();        }
    }
}

/// <summary>
/// Like the constructor below, this builds only the managed wrapper with DontCreateInstance, so no
/// native object is made here.
/// </summary>
protected SoRenderList ():base(SoNetBase.ConstructorCommand.DontCreateInstance){}

protected SoRenderList (int numChildren):base(SoNetBase.ConstructorCommand.DontCreateInstance){}
/// <summary>
/// Type count also comes straight from native code on every call.
/// </summary>
public unsafe int GetNumRenderObjectTypes ()
{
    System.IntPtr ptr1= m_HandleContainer.Handle;
   return NativeMethods.SoRenderList_GetNumRenderObjectTypes((global::SoRenderList*)ptr1.ToPointer());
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

} /* End partial class SoRenderList */
} /* End namespace CYNOVIA.Inventor.Nodes */
