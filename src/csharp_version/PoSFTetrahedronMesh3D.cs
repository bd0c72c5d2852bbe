/*
 * Wraps a native single-value field holding a tetrahedron 3D mesh, following the same pattern as
 * the indexed 2D field. Equality resolves reference and null cases in managed code, and otherwise
 * uses the native comparison's 1 or 0 result. Values move across as native pointers: GetValue maps
 * the returned pointer to a managed PbTetrahedronMesh3D, while SetValue and op_Assign pass one in.
 */
namespace CYNOVIA.MeshViz.Fields {
using System;
using System.Runtime.InteropServices;
using CYNOVIA.Inventor.Misc;
using CYNOVIA.Inventor;
using CYNOVIA.Inventor.Fields;
using CYNOVIA.MeshViz.Data;
using CYNOVIA.Inventor.Actions;

#pragma warning disable 108, 114

public class PoSFTetrahedronMesh3D : PoSFMesh {
        #region Class dependent Methods

    protected new void InitializeManagedFields() {
        base.InitializeManagedFields();
    }

    /// <summary>
    /// Same reference, including two nulls, gives false. A single null gives true. Two distinct
    /// non-null fields are unequal only when the native call returns 1.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool operator !=(PoSFTetrahedronMesh3D dst, PoSFTetrahedronMesh3D otherField) {
        IntPtr otherField_ptr = SoNetBase.GetUnmanagedHandle(otherField);
        if (ReferenceEquals(dst, otherField))
        {
            return false;
        }
        if (!ReferenceEquals(dst, null) && !ReferenceEquals(otherField, null))
        {
            IntPtr dst_ptr = dst.m_HandleContainer.Handle;
            return (LexerBase.PbTetrahedronMesh3DNEQ((global::PoSFTetrahedronMesh3D*)dst_ptr.ToPointer(), (global::PoSFTetrahedronMesh3D*)otherField_ptr.ToPointer()) == 1);
        }
        return true;
    }

    /// <summary>
    /// Same reference gives true and a single null gives false. Otherwise only a native return of 1
    /// means equal.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool operator ==(PoSFTetrahedronMesh3D dst, PoSFTetrahedronMesh3D otherField) {
        IntPtr otherField_ptr = SoNetBase.GetUnmanagedHandle(otherField);
        if (ReferenceEquals(dst, otherField))
        {
            return true;
        }
        if (!ReferenceEquals(dst, null) && !ReferenceEquals(otherField, null))
        {
            IntPtr dst_ptr = dst.m_HandleContainer.Handle;
            return (LexerBase.PbTetrahedronMesh3DEQ((global::PoSFTetrahedronMesh3D*)dst_ptr.ToPointer(), (global::PoSFTetrahedronMesh3D*)otherField_ptr.ToPointer()) == 1);
        }
        return false;
    }

    /// <summary>
    /// Static assignment into dst, whose handle is read directly, so dst must be constructed.
    /// </summary>
    public static unsafe void op_Assign(PoSFTetrahedronMesh3D dst, PbTetrahedronMesh3D newValue) {
        IntPtr dst_ptr = dst.m_HandleContainer.Handle;
        IntPtr newValue_ptr = SoNetBase.GetUnmanagedHandle(newValue);
        LexerBase.PoSFTetrahedronMesh3DAssign((global::PoSFTetrahedronMesh3D*)dst_ptr.ToPointer(), (global::PbTetrahedronMesh3D*)newValue_ptr.ToPointer());
    }

    /// <summary>
    /// Gets the native mesh pointer from the field and asks PanObjectManager for the managed
    /// PbTetrahedronMesh3D that stands for it.
    /// </summary>
    public unsafe PbTetrahedronMesh3D GetValue() {
        IntPtr m_out_ptr = m_HandleContainer.Handle;
        global::PbTetrahedronMesh3D* m_out_result = LexerBase.PoSFTetrahedronMesh3DGetValue((global::PoSFTetrahedronMesh3D*)m_out_ptr.ToPointer());
        IntPtr m_out = new IntPtr(m_out_result);
        return (PbTetrahedronMesh3D)PanObjectManager.GetManagedObjectFor(m_out, typeof(PbTetrahedronMesh3D));
    }

    /// <summary>
    /// Resolves newValue to its native pointer and passes it to the native SetValue for this field.
    /// </summary>
    public unsafe void SetValue(PbTetrahedronMesh3D newValue) {
        IntPtr newValue_ptr = SoNetBase.GetUnmanagedHandle(newValue);
        IntPtr m_out_ptr = m_HandleContainer.Handle;
        LexerBase.PoSFTetrahedronMesh3DSetValue((global::PoSFTetrahedronMesh3D*)m_out_ptr.ToPointer(), (global::PbTetrahedronMesh3D*)newValue_ptr.ToPointer());
    }

    protected internal PoSFTetrahedronMesh3D(SoNetBase.ConstructorCommand c) : base(c) {
    }

    /// <summary>
    /// Adopts the native field without ownership, then initialises managed fields.
    /// </summary>
    protected internal unsafe PoSFTetrahedronMesh3D(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance) {
        bool constructorFinished = false;
        try
        {
            global::PoSFTetrahedronMesh3D* clone_ptr = (global::PoSFTetrahedronMesh3D*)obj.ToPointer();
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
