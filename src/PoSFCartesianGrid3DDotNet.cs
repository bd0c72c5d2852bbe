/*
 * Wraps a native single-value field holding a 3D Cartesian grid, forwarding equality tests, reads
 * and writes to native calls on the field's own handle. The grid travels as a PbCartesianGrid3D
 * wrapper, whose native pointer comes from SoNetBase on writes and is turned back into a managed
 * object by PanObjectManager on reads. The field has no managed sub-fields of its own, so binding
 * just defers to the base.
 */
namespace CYNOVIA.MeshViz.Fields
{
using System;
using System.Runtime.InteropServices;
using System.Reflection;
using CYNOVIA.Inventor;
using CYNOVIA.Inventor.Nodekits;
using CYNOVIA.Inventor.Fields;
using CYNOVIA.MeshViz.Data;

#pragma warning disable 618
// Class for handling PoSFCartesianGrid3D node

public class PoSFCartesianGrid3D : PoSFMesh
{

protected void InitializeManagedFields()
{

    base.InitializeManagedFields();
}


// Begin other instance methods
[return: MarshalAs(UnmanagedType.U1)]
public unsafe static bool operator != (PoSFCartesianGrid3D dst, PoSFCartesianGrid3D otherField)
{
    // Reference checks come first, so the same object or two nulls give false without a native
    // call, and ReferenceEquals avoids recursing into this operator. Exactly one null gives true;
    // for two distinct non-null fields, the result is whether the native call returns 1.
    IntPtr otherFieldUnmanaged = SoNetBase.GetUnmanagedHandle(otherField);
    
    if (ReferenceEquals(dst, otherField)) return false;
    if ( !ReferenceEquals(dst, null) && !ReferenceEquals(otherField, null) ) 
    {
        IntPtr dstUnmanagedHandle;
        dstUnmanagedHandle = dst.m_HandleContainer.Handle;
        bool ret = (Module1.aegm((global::PoSFCartesianGrid3D*) dstUnmanagedHandle.ToPointer(), (global::PoSFCartesianGrid3D*) otherFieldUnmanaged.ToPointer()) == 1);
            return ret;
    }
    return true;
}

[return: MarshalAs(UnmanagedType.U1)]
public unsafe static bool operator == (PoSFCartesianGrid3D dst, PoSFCartesianGrid3D otherField)
{
   // Mirrors !=: the same reference or two nulls give true, exactly one null gives false, and
   // otherwise a native result of 1 means equal.
   IntPtr otherFieldUnmanaged = SoNetBase.GetUnmanagedHandle(otherField);
   
   if (ReferenceEquals(dst, otherField)) return true;
   if ( !ReferenceEquals(dst, null) && !ReferenceEquals(otherField, null) ) 
   {
       IntPtr dstUnmanagedHandle;
       dstUnmanagedHandle = dst.m_HandleContainer.Handle;
       bool ret = (Module1.aego((global::PoSFCartesianGrid3D*) dstUnmanagedHandle.ToPointer(), (global::PoSFCartesianGrid3D*) otherFieldUnmanaged.ToPointer()) == 1);
       return ret;
   }
   return false;
}

/// <summary>
/// C# cannot overload assignment, so this is an ordinary static method that passes the new grid's
/// native pointer to a native call on dst's handle.
/// </summary>
unsafe public static void op_Assign(PoSFCartesianGrid3D dst, PbCartesianGrid3D newValue)
{
    IntPtr unmanaged_newValue    = SoNetBase.GetUnmanagedHandle(newValue);
    Module1.aegl((global::PoSFCartesianGrid3D*) dst.m_HandleContainer.Handle.ToPointer(), (global::PbCartesianGrid3D*) unmanaged_newValue.ToPointer());
}


/// <summary>
/// Maps the returned native grid pointer to its managed wrapper through PanObjectManager.
/// </summary>
unsafe public PbCartesianGrid3D GetValue()
{
    global::PbCartesianGrid3D* ptr = Module1.aegk((global::PoSFCartesianGrid3D*) m_HandleContainer.Handle.ToPointer());
    IntPtr objHandle = new IntPtr(ptr);
    return (PbCartesianGrid3D) PanObjectManager.GetManagedObjectFor(objHandle, typeof(PbCartesianGrid3D));
}

unsafe public void SetValue(PbCartesianGrid3D newValue)
{
    IntPtr unmanaged_newValue = SoNetBase.GetUnmanagedHandle(newValue);
    Module1.aegn((global::PoSFCartesianGrid3D*) m_HandleContainer.Handle.ToPointer(), (global::PbCartesianGrid3D*) unmanaged_newValue.ToPointer());
}


// End other instance methods
protected internal PoSFCartesianGrid3D( SoNetBase.ConstructorCommand c ) : base (c) {}

unsafe protected internal PoSFCartesianGrid3D( IntPtr obj, SoNetBase.ConstructorCommand c ) : base( SoNetBase.ConstructorCommand.DontCreateInstance )
{
    bool bail = true;
    try
    {
        SetUnmanagedHandle(new IntPtr((global::PoSFCartesianGrid3D*)obj.ToPointer()), false);
        InitializeManagedFields();
        bail = false;
    }
    finally
    {
        if (bail)
            Dispose();
    }
}

public void Dispose()
{
	GC.SuppressFinalize(this);
	typeof(object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
}

} // PoSFCartesianGrid3D class
} // namespace CYNOVIA.MeshViz.Fields
