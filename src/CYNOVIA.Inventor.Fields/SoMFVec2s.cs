/*
 * Wraps a native list of two-short vectors. Setters run a change hook and then forward to the
 * native field, and reads come back as marshalled SbVec2s values or native arrays. The comparison
 * operators defer to native equality once both sides exist. A wrapper built from a native pointer
 * attaches the handle before InitializeManagedFields and is disposed if either step throws.
 */
namespace CYNOVIA.Inventor.Fields;
using System;
using System.Runtime.InteropServices;
using CYNOVIA.Inventor.Actions;
using CYNOVIA.Inventor.Engines;
using System.Diagnostics.CodeAnalysis;


// multiple-value field containing SbVec2s objects
public unsafe class SoMFVec2s : SoMField
{
    private System.Runtime.InteropServices.GCHandle m_setValuesPointer_data_StrongReference;
    protected override void DisposeInternal([MarshalAs(UnmanagedType.U1)] bool disposingManaged)
    {
        // The pinned handle is released only when m_hasDispose is false and the handle holds an
        // allocation, since GCHandle.Free on an unallocated handle throws; the base cleanup runs
        // in every case.
        if (!m_hasDispose)
        {
            if (m_setValuesPointer_data_StrongReference.IsAllocated)
            {
                m_setValuesPointer_data_StrongReference.Free();
            }
        }
        base.DisposeInternal(disposingManaged);
    }

    /// <summary>
    /// Set the managed fields with the unmanaged values
    /// </summary>
    protected void InitializeManagedFields() { base.InitializeManagedFields(); }
    public void Set1Value(int index,short x,short y)
    {
        // The hook runs before the native value changes, with the same index.
        OnSet1Value(index);
        Module1.SoMFVec2s_set1Value(((global::SoMFVec2s*)m_HandleContainer.Handle),index,x,y);
    }
    public void SetValue(short x,short y)
    {
        OnSetValue();

        Module1.SoMFVec2s_setValue(((global::SoMFVec2s*)m_HandleContainer.Handle),x,y);
    }
    public SbVec2s this[int i] { get { return SbVec2s.marshall((IntPtr)(Module1.SoMFVec2s___item((global::SoMFVec2s*)m_HandleContainer.Handle,i))); } }
    public SbNativeVec2sArray GetValues(int start)
    {
        return (new SbNativeVec2sArray(Module1.SoMFVec2s_getValues(((global::SoMFVec2s*)m_HandleContainer.Handle),start)));
    }
    public SbNativeVec2sArray StartEditing()
    {
        // The returned array's element count is the field's GetNum() at this moment; FinishEditing
        // is the matching native call.
        return (new SbNativeVec2sArray(Module1.SoMFVec2s_startEditing(((global::SoMFVec2s*)m_HandleContainer.Handle)),(uint)GetNum() ) );
    }
    public void FinishEditing()
    {
        Module1.SoMFVec2s_finishEditing(((global::SoMFVec2s*)m_HandleContainer.Handle));
    }
    [return:MarshalAs(UnmanagedType.U1)]
    static public bool operator ==(SoMFVec2s dst,SoMFVec2s otherField)
    {
        System.IntPtr f = SoNetBase.GetUnmanagedHandle(otherField);
        
        // A native result of 1 means equal; otherwise the references decide: both null gives true,
        // one null gives false.
        if (dst as object != null && otherField as object != null)
            return(Module1.SoMFVec2s_op_IsEqual__SoMFVec2s(((global::SoMFVec2s*)dst.m_HandleContainer.Handle),((global::SoMFVec2s*)f))==1?true:false);
        if (dst as object == otherField as object)
            return true;
        return false;
    }
    [return:MarshalAs(UnmanagedType.U1)]
    static public bool operator !=(SoMFVec2s dst,SoMFVec2s otherField)
    {
        System.IntPtr f = SoNetBase.GetUnmanagedHandle(otherField);

        // Mirror of ==: both null gives false and exactly one null gives true, so a field compared
        // with null yields true.
        if (dst as object != null &&otherField as object != null)
            return(Module1.SoMFVec2s_op_isNotEqual__SoMFVec2s(((global::SoMFVec2s*)dst.m_HandleContainer.Handle),((global::SoMFVec2s*)f))==1?true:false);
        if (dst as object == otherField as object )
            return false;
        return true;
    }
    protected internal SoMFVec2s(SoNetBase.ConstructorCommand c) : base( c ) {}
    protected internal SoMFVec2s(IntPtr obj,SoNetBase.ConstructorCommand c) : base( SoNetBase.ConstructorCommand.DontCreateInstance )
    {
        bool constructorOK=false;
        try 
        { 
            SetUnmanagedHandle(new IntPtr((global::SoMFVec2s*)(obj.ToPointer())),false);
            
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
