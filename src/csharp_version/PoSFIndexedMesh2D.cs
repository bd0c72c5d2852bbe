/*
 * Wraps a native single-value field holding an indexed 2D mesh. Equality operators check
 * references in managed code and defer to native comparison when both sides are non-null. GetValue
 * maps the native mesh pointer back to a managed PbIndexedMesh2D through PanObjectManager.
 * op_Assign and SetValue hand a mesh's native pointer to two distinct native entry points.
 * Instances are normally created over memory embedded in a node, as PoIndexedMesh2D does.
 */
namespace CYNOVIA.MeshViz.Fields {
using System;
using System.Runtime.InteropServices;
using CYNOVIA.Inventor.Misc;
using CYNOVIA.Inventor;
using CYNOVIA.Inventor.Actions;
using CYNOVIA.Inventor.Details;
using CYNOVIA.Inventor.Nodes;
using CYNOVIA.Inventor.Nodekits;
using CYNOVIA.Inventor.Sensors;
using CYNOVIA.Inventor.Fields;
using CYNOVIA.Inventor.Elements;
using CYNOVIA.MeshViz.Data;

#pragma warning disable 108, 114

public class PoSFIndexedMesh2D : PoSFMesh {
        #region Class dependent Methods

    protected new void InitializeManagedFields() {
        base.InitializeManagedFields();
    }

    /// <summary>
    /// Same reference, including both null, gives false. Exactly one null gives true. Otherwise
    /// only a native result of exactly 1 counts as unequal.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool operator !=(PoSFIndexedMesh2D dst, PoSFIndexedMesh2D otherField) {
        IntPtr otherField_ptr = SoNetBase.GetUnmanagedHandle(otherField);
        if (ReferenceEquals(dst, otherField))
        {
            return false;
        }
        if (!ReferenceEquals(dst, null) && !ReferenceEquals(otherField, null))
        {
            IntPtr dst_ptr = dst.m_HandleContainer.Handle;
            return (LexerBase.PbIndexedMesh2DNEQ((global::PoSFIndexedMesh2D*)dst_ptr.ToPointer(), (global::PoSFIndexedMesh2D*)otherField_ptr.ToPointer()) == 1);
        }
        return true;
    }

    /// <summary>
    /// Mirrors != for the reference cases: same reference gives true and one null gives false. With
    /// two distinct non-null fields, only a native result of 1 means equal.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool operator ==(PoSFIndexedMesh2D dst, PoSFIndexedMesh2D otherField) {
        IntPtr otherField_ptr = SoNetBase.GetUnmanagedHandle(otherField);
        if (ReferenceEquals(dst, otherField))
        {
            return true;
        }
        if (!ReferenceEquals(dst, null) && !ReferenceEquals(otherField, null))
        {
            IntPtr dst_ptr = dst.m_HandleContainer.Handle;
            return (LexerBase.PbIndexedMesh2DEQ((global::PoSFIndexedMesh2D*)dst_ptr.ToPointer(), (global::PoSFIndexedMesh2D*)otherField_ptr.ToPointer()) == 1);
        }
        return false;
    }

    /// <summary>
    /// PanObjectManager.GetManagedObjectFor turns the native mesh pointer into a managed
    /// PbIndexedMesh2D, so the caller receives a managed object rather than a raw pointer.
    /// </summary>
    public unsafe PbIndexedMesh2D GetValue() {
        IntPtr m_out_ptr = m_HandleContainer.Handle;
        global::PbIndexedMesh2D* m_out_result = LexerBase.PoSFIndexedMesh2DGetValue((global::PoSFIndexedMesh2D*)m_out_ptr.ToPointer());
        IntPtr m_out = new IntPtr(m_out_result);
        return (PbIndexedMesh2D)PanObjectManager.GetManagedObjectFor(m_out, typeof(PbIndexedMesh2D));
    }

    /// <summary>
    /// Static form of assignment. dst's handle is read directly, while newValue's is resolved
    /// through SoNetBase.
    /// </summary>
    public static unsafe void op_Assign(PoSFIndexedMesh2D dst, PbIndexedMesh2D newValue) {
        IntPtr dst_ptr = dst.m_HandleContainer.Handle;
        IntPtr newValue_ptr = SoNetBase.GetUnmanagedHandle(newValue);
        LexerBase.PoSFIndexedMesh2DAssign((global::PoSFIndexedMesh2D*)dst_ptr.ToPointer(), (global::PbIndexedMesh2D*)newValue_ptr.ToPointer());
    }

    /// <summary>
    /// Instance form. It resolves newValue's native pointer and calls the native SetValue on this
    /// field.
    /// </summary>
    public unsafe void SetValue(PbIndexedMesh2D newValue) {
        IntPtr newValue_ptr = SoNetBase.GetUnmanagedHandle(newValue);
        IntPtr m_out_ptr = m_HandleContainer.Handle;
        LexerBase.PoSFIndexedMesh2DSetValue((global::PoSFIndexedMesh2D*)m_out_ptr.ToPointer(), (global::PbIndexedMesh2D*)newValue_ptr.ToPointer());
    }

    protected internal PoSFIndexedMesh2D(SoNetBase.ConstructorCommand c) : base(c) {
    }

    /// <summary>
    /// Adopts the native field at obj without ownership; this is the path used with
    /// CreateFromInstance.
    /// </summary>
    protected internal unsafe PoSFIndexedMesh2D(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance) {
        bool constructorFinished = false;
        try
        {
            global::PoSFIndexedMesh2D* clone_ptr = (global::PoSFIndexedMesh2D*)obj.ToPointer();
            IntPtr clone = new IntPtr(clone_ptr);
            SetUnmanagedHandle(clone, false);
            this.InitializeManagedFields();
            constructorFinished = true;
        }
        finally
        {
            if (!constructorFinished)
            {
                this.CleanUpPreConstruction();
            }
        }
    }

    /// <summary>
    /// Suppresses finalization, then runs the base cleanup.
    /// </summary>
    public new void CleanUpPreConstruction() {
        GC.SuppressFinalize(this);
        base.CleanUpPreConstruction();
    }

    #endregion
}
}
