/*
 * Wraps a native multiple-value rotation field whose entries are written as four floats q0 to q3.
 * Setters run a change hook before the native call, and reads return marshalled SbRotation values
 * or native rotation arrays. The == and != operators use native comparison when both operands are
 * non-null and reference identity otherwise. StartEditing returns a native array sized by
 * GetNum().
 */
namespace CYNOVIA.Inventor.Fields;
using System;
using System.Runtime.InteropServices;
using System.Diagnostics.CodeAnalysis;

// RW multiple-value field containing Rotations
public unsafe class SoMFRotation : SoMField
{
    private System.Runtime.InteropServices.GCHandle m_setValuesPointer_data_StrongReference;
    protected override void DisposeInternal([MarshalAs(UnmanagedType.U1)] bool disposingManaged)
    {
        // The pinned handle is freed only when m_hasDispose is false, and only if it is allocated;
        // base.DisposeInternal runs regardless.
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
    public void Set1Value(int index,float q0,float q1,float q2,float q3)
    {
        // The index hook fires before the native set1Value call sees the four components.
        OnSet1Value(index);

        Module1.SoMFRotation_set1Value(((global::SoMFRotation*)m_HandleContainer.Handle),index,q0,q1,q2,q3);
    }
    public void SetValue(float q0,float q1,float q2,float q3)
    {
        // SetValue has its own hook, OnSetValue, which runs before the native value is replaced.
        OnSetValue();

        Module1.SoMFRotation_setValue(((global::SoMFRotation*)m_HandleContainer.Handle),q0,q1,q2,q3);
    }
    public SbRotation this[int i] { get { return SbRotation.marshall((IntPtr)(Module1.SoMFRotation___item((global::SoMFRotation*)m_HandleContainer.Handle,i))); } }
    public SbNativeRotationArray GetValues(int start)
    {
        // Only a start index is passed; the native array wrapper receives no element count, unlike
        // StartEditing.
        return (new SbNativeRotationArray(Module1.SoMFRotation_getValues(((global::SoMFRotation*)m_HandleContainer.Handle),start)));
    }
    public SbNativeRotationArray StartEditing()
    {
        // The element count is GetNum() read now and cast to uint; for example, a field with 3
        // rotations yields a 3-element array.
        return (new SbNativeRotationArray(Module1.SoMFRotation_startEditing(((global::SoMFRotation*)m_HandleContainer.Handle)),(uint)GetNum() ) );
    }
    public void FinishEditing()
    {
        Module1.SoMFRotation_finishEditing(((global::SoMFRotation*)m_HandleContainer.Handle));
    }
    [return:MarshalAs(UnmanagedType.U1)]
    static public bool operator ==(SoMFRotation dst,SoMFRotation  otherField)
    {
        System.IntPtr f = SoNetBase.GetUnmanagedHandle(otherField);
        
        // Two null references give true and one null gives false; with both present, only a native
        // 1 counts as equal.
        if (dst as object != null && otherField as object != null)
            return(Module1.SoMFRotation_op_IsEqual__SoMFRotation(((global::SoMFRotation*)dst.m_HandleContainer.Handle),((global::SoMFRotation*)f))==1?true:false);
        if (dst as object == otherField as object)
            return true;
        return false;
    }
    [return:MarshalAs(UnmanagedType.U1)]
    static public bool operator !=(SoMFRotation dst,SoMFRotation otherField)
    {
        System.IntPtr f = SoNetBase.GetUnmanagedHandle(otherField);

        // Returns true for exactly one null operand and false for two; otherwise a native 1 means
        // not equal.
        if (dst as object != null &&otherField as object != null)
            return(Module1.SoMFRotation_op_isNotEqual__SoMFRotation(((global::SoMFRotation*)dst.m_HandleContainer.Handle),((global::SoMFRotation*)f))==1?true:false);
        if (dst as object == otherField as object )
            return false;
        return true;
    }
    protected internal SoMFRotation(SoNetBase.ConstructorCommand c) : base( c ) {}
    protected internal SoMFRotation(IntPtr obj,SoNetBase.ConstructorCommand c) : base( SoNetBase.ConstructorCommand.DontCreateInstance )
    {
        bool constructorOK=false;
        try 
        { 
            SetUnmanagedHandle(new IntPtr((global::SoMFRotation*)(obj.ToPointer())),false);
            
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
