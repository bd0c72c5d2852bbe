/*
 * Wraps a native multi-value field of four-short vectors. Writes go through Set1Value or SetValue,
 * which first call the matching On hook and then the native setter. Reads use the indexer or
 * GetValues, and bulk access goes through StartEditing and FinishEditing. The equality operators
 * settle the reference and null cases in managed code and leave every other comparison to the
 * native field. Instance calls use m_HandleContainer directly and take no lock.
 */
namespace CYNOVIA.Inventor.Fields {
using System;
using System.Runtime.InteropServices;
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

public partial class SoMFVec4s : SoMField {
/// <summary>
/// GCHandle held for a data array. DisposeInternal releases it if it has been allocated.
/// </summary>
private System.Runtime.InteropServices.GCHandle m_setValuesPointer_data_StrongReference ;
/// <summary>
/// The handle is freed before base disposal, and only when m_hasDispose is false and the handle is
/// allocated. Free clears IsAllocated, so a second pass does not free it again.
/// </summary>
protected override void DisposeInternal ([MarshalAs (UnmanagedType.U1)] bool disposingManaged )
	{
		if (!m_hasDispose && m_setValuesPointer_data_StrongReference.IsAllocated) {
			m_setValuesPointer_data_StrongReference.Free ();
		}
		base.DisposeInternal(disposingManaged);
	}



protected void InitializeManagedFields () {
   base.InitializeManagedFields();
}
/// <summary>
/// OnSet1Value receives the same index and runs before the native write.
/// </summary>
public unsafe void Set1Value (int index, short x, short y, short z, short w)
{
   OnSet1Value (index);
    System.IntPtr ptr1= m_HandleContainer.Handle;
      NativeMethods.SoMFVec4s_Set1Value((global::SoMFVec4s*)ptr1.ToPointer(),
            index,
            x,
            y,
            z,
            w);
}
public unsafe void SetValue (short x, short y, short z, short w)
{
   OnSetValue ();
    System.IntPtr ptr1= m_HandleContainer.Handle;
      NativeMethods.SoMFVec4s_SetValue((global::SoMFVec4s*)ptr1.ToPointer(),
            x,
            y,
            z,
            w);
}
/// <summary>
/// Converts the native element pointer at i through SbVec4s.marshall; there is no bounds check on
/// the managed side, so i is passed to native code as is.
/// </summary>
public unsafe SbVec4s this [int i]
{
    get {
        System.IntPtr ptr;
        global::SbVec4s* p2;
    System.IntPtr ptr1= m_HandleContainer.Handle;
      p2 =NativeMethods.SoMFVec4s_GetValue((global::SoMFVec4s*)(ptr1.ToPointer()),
           i);
       ptr = new System.IntPtr (p2);
       return global::CYNOVIA.Inventor.SbVec4s.marshall(ptr);
    }
}
/// <summary>
/// The result wraps the native pointer at start, and no element count is given to
/// SbNativeVec4sArray here.
/// </summary>
public unsafe SbNativeVec4sArray GetValues (int start)
{
    System.IntPtr ptr1= m_HandleContainer.Handle;
   return new SbNativeVec4sArray (NativeMethods.SoMFVec4s_GetValues((global::SoMFVec4s*)ptr1.ToPointer(),
                     start));
}
/// <summary>
/// The array length is GetNum() read at this call; for example, a field holding 5 values gives a
/// 5-element view. FinishEditing is the matching native call that ends the edit.
/// </summary>
public unsafe SbNativeVec4sArray StartEditing ()
{
    System.IntPtr ptr1= m_HandleContainer.Handle;
   return new SbNativeVec4sArray (NativeMethods.SoMFVec4s_StartEditing((global::SoMFVec4s*)ptr1.ToPointer()), (uint)(GetNum()));
}
public unsafe void FinishEditing ()
{
    System.IntPtr ptr1= m_HandleContainer.Handle;
      NativeMethods.SoMFVec4s_FinishEditing((global::SoMFVec4s*)ptr1.ToPointer());
}
/// <summary>
/// Example: two null references are the same reference, so the result is true; if exactly one is
/// null, the result is false. For two distinct fields the result is true only if native Equals
/// returns 1.
/// </summary>
[return : MarshalAs (UnmanagedType.U1)]
public static unsafe bool operator == (SoMFVec4s dst, SoMFVec4s otherField)
{
	    System.IntPtr ptr3, ptr1 = SoNetBase.GetUnmanagedHandle(otherField);
	    if ((object)dst == (object)otherField) return true;
	    if ((object)dst == null ||(object)otherField==null) return false;
	    ptr3 = dst.m_HandleContainer.Handle;
	    return  global::NativeMethods.SoMFVec4s_Equals((global::SoMFVec4s*)ptr3.ToPointer(),
           (global::SoMFVec4s*)ptr1.ToPointer()) == 1;
}
/// <summary>
/// Mirror of ==, but it calls the native NotEquals and does not negate the native Equals result.
/// </summary>
[return : MarshalAs (UnmanagedType.U1)]
public static unsafe bool operator != (SoMFVec4s dst, SoMFVec4s otherField)
{
	    System.IntPtr ptr3, ptr1 = SoNetBase.GetUnmanagedHandle(otherField);
	    if ((object)dst == (object)otherField) return false;
	    if ((object)dst == null ||(object)otherField==null) return true;
	    ptr3 = dst.m_HandleContainer.Handle;
	    return  global::NativeMethods.SoMFVec4s_NotEquals((global::SoMFVec4s*)ptr3.ToPointer(),
           (global::SoMFVec4s*)ptr1.ToPointer()) == 1;
}


protected internal SoMFVec4s (SoNetBase.ConstructorCommand c): base(c) {}

/// <summary>
/// Attaches to an existing native field without creating one; only base fields are set up.
/// </summary>
protected internal unsafe SoMFVec4s (System.IntPtr obj, SoNetBase.ConstructorCommand c): base (SoNetBase.ConstructorCommand.DontCreateInstance) {
    bool ctor = false;
    try {
        global::SoMFVec4s* p2 = (global::SoMFVec4s*)obj.ToPointer();
    	System.IntPtr instance = new System.IntPtr( p2 );
    	SetUnmanagedHandle(instance, false);

      base.InitializeManagedFields();       ctor = true;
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

} /* End partial class SoMFVec4s */
} /* End namespace CYNOVIA.Inventor.Fields */
