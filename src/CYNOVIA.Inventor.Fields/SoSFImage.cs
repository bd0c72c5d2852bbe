/*
 * Wraps a native single image field. SetValue pins the caller's byte array and hands its address,
 * the size, the component count and a copy policy to the native setter. The pin is kept in
 * m_setValue_bytes_StrongReference and released on the next SetValue or by DisposeInternal.
 * Equality, transparency and never-write queries forward to native calls and map their integer
 * results to bool, and op_Assign copies one native image into another.
 */
namespace CYNOVIA.Inventor.Fields;
using System;
using CYNOVIA.Inventor.Actions;
using System.Runtime.InteropServices;
using System.Diagnostics.CodeAnalysis;

public unsafe partial class SoSFImage : SoSField
{
    private System.Runtime.InteropServices.GCHandle m_setValue_bytes_StrongReference;
    protected override void DisposeInternal([MarshalAs(UnmanagedType.U1)] bool disposingManaged)
    {
        if (!m_hasDispose)
        {
            if (m_setValue_bytes_StrongReference.IsAllocated)
            {
                m_setValue_bytes_StrongReference.Free();
            }
        }
        base.DisposeInternal(disposingManaged);
    }

    //! Data types
    public enum DataTypes
    {
        UNSIGNED_BYTE = 0x0,
        UNSIGNED_SHORT = 0x1,
        UNSIGNED_INT32 = 0x2,
        SIGNED_BYTE = 0x4,
        SIGNED_SHORT = 0x5,
        SIGNED_INT32 = 0x6,
        FLOAT = 0xa
    }
    //! CopyPolicies
    public enum CopyPolicies
    {
        /// <summary>
        /// Passed to the native setter as its int value, so COPY arrives as 0 and NO_COPY as 1, the
        /// reverse of the declaration order.
        /// </summary>
        NO_COPY = 1,
        COPY = 0
    }
    
    /// <summary>
    /// Set the managed fields with the unmanaged values
    /// </summary>
    protected void InitializeManagedFields() { base.InitializeManagedFields(); }
    public void FinishEditing()
    {
        Module1.SoSFImage_finishEditing(((global::SoSFImage*)m_HandleContainer.Handle));
    }

    [return:MarshalAs(UnmanagedType.U1)]
    static public bool operator !=(SoSFImage dst,SoSFImage f)
    {
        System.IntPtr  r = SoNetBase.GetUnmanagedHandle (f);
        
        // When both are present, native inequality decides, with 1 meaning not equal; otherwise
        // both null gives false and one null gives true.
        if (dst as object != null &&f as object != null)
            return(Module1.SoSFImage_op_isNotEqual__SoSFImage(((global::SoSFImage*)dst.m_HandleContainer.Handle),((global::SoSFImage*)r))==1?true:false);
        if (dst as object == f as object )
            return false;
        return true;
    }

    [return:MarshalAs(UnmanagedType.U1)]
    static public bool operator ==(SoSFImage dst,SoSFImage f)
    {
        System.IntPtr  r = SoNetBase.GetUnmanagedHandle (f);
        
        if (dst as object != null && f as object != null)
            return(Module1.SoSFImage_op_IsEqual__SoSFImage(((global::SoSFImage*)dst.m_HandleContainer.Handle),((global::SoSFImage*)r))==1?true:false);
        if (dst as object == f as object)
            return true;
        return false;
    }

    [return:MarshalAs(UnmanagedType.U1)]
    public bool HasTransparency()
    {
        // Any nonzero native result counts as true here, unlike the comparison operators, which
        // accept only 1.
        return (Module1.SoSFImage_hasTransparency(((global::SoSFImage*)m_HandleContainer.Handle))==0?false:true);
    }

    public void SetValue( [In] SbVec2s size,int nc,byte[] bytes)
    {
        // Defaults to COPY, which reaches the native setter as 0.
        SetValue(size, nc, bytes, CopyPolicies.COPY);
    }

    public void SetValue( [In] SbVec2i32 size,int nc,byte[] bytes)
    {
        SetValue(size, nc, bytes, CopyPolicies.COPY);
    }

    public void SetValue( [In] SbVec2s size,int nc,byte[] bytes,CopyPolicies copy)
    {
        // Pinning must come first: the pointer passed below is read from the new pinned handle,
        // and the previous array is unpinned at this point.
        PinBytes(bytes);
        // &size is the address of this call's own copy of the parameter, valid only while the
        // native call runs.
        Module1.SoSFImage_setValue(((global::SoSFImage*)m_HandleContainer.Handle),((global::SbVec2s*)&size),nc,((byte*)m_setValue_bytes_StrongReference.AddrOfPinnedObject()),((int)copy));
    }

    public void SetValue( [In] SbVec2i32 size,int nc,byte[] bytes,CopyPolicies copy)
    {
        PinBytes(bytes);
        Module1.SoSFImage_setValue(((global::SoSFImage*)m_HandleContainer.Handle),((global::SbVec2i32*)&size),nc,((byte*)m_setValue_bytes_StrongReference.AddrOfPinnedObject()),((int)copy));
    }

    // the native field reads the bytes in place (NO_COPY keeps them): they stay pinned until the next SetValue or Dispose
    private void PinBytes(byte[] bytes)
    {
        if (m_setValue_bytes_StrongReference.IsAllocated)
        {
            // Free must precede the new Alloc, or the old handle would be overwritten while still
            // pinning its array.
            m_setValue_bytes_StrongReference.Free();
        }
        m_setValue_bytes_StrongReference = GCHandle.Alloc(bytes, GCHandleType.Pinned);
    }

    [return:MarshalAs(UnmanagedType.U1)]
    public bool IsNeverWrite()
    {
        return (Module1.SoSFImage_isNeverWrite(((global::SoSFImage*)m_HandleContainer.Handle))==0?false:true);
    }

    public void SetNeverWrite([MarshalAs(UnmanagedType.U1)] bool neverWrite)
    {
        // true maps to 1 and false to 0.
        Module1.SoSFImage_setNeverWrite(((global::SoSFImage*)m_HandleContainer.Handle),((neverWrite == true)? 1 : 0));
    }

    [System.Runtime.CompilerServices.SpecialName]
    static public void op_Assign(SoSFImage dst,SoSFImage f)
    {
        System.IntPtr  r = SoNetBase.GetUnmanagedHandle (f);
        
        // dst keeps its own native handle; only the native contents of f are copied into it.
        Module1.SoSFImage__Copy_SoSFImage(((global::SoSFImage*)dst.m_HandleContainer.Handle),((global::SoSFImage*)r));
    }
    protected internal SoSFImage(SoNetBase.ConstructorCommand c) : base( c ) {}

    protected internal SoSFImage(IntPtr obj,SoNetBase.ConstructorCommand c) : base( SoNetBase.ConstructorCommand.DontCreateInstance )
    {
        // If attaching the handle or InitializeManagedFields throws, the finally block disposes
        // this wrapper.
        bool constructorOK=false;
        try 
        { 
            SetUnmanagedHandle(new IntPtr((global::SoSFImage*)(obj.ToPointer())),false);
            
            InitializeManagedFields();
    
            constructorOK=true;
        }
        finally { if(!constructorOK) Dispose(); }
    }
    //! Finalizer
    public new void Dispose()
    {
        GC.SuppressFinalize(this);
        base.Dispose ();
    }
}
