/*
 * Sits between the 2D mesh wrapper and concrete grid wrappers, adding no native state of its own.
 * Its bool and parameterless constructors create nothing native, so a derived class must call
 * CommonConstructor itself. The protected copy constructor shares another grid's native handle
 * instead of building a new one. Construction failures are routed to CleanUpPreConstruction in the
 * same way as in the other wrappers.
 */
namespace CYNOVIA.MeshViz.Data {
using System;
using System.Runtime.InteropServices;
using CYNOVIA.Inventor.Misc;
using CYNOVIA.Inventor.Nodes;
using CYNOVIA.Inventor;
using CYNOVIA.MeshViz.Data;

#pragma warning disable 108, 114

public class PbGrid2D : PbMesh2D {
    #region Class dependent Methods

    /// <summary>
    /// Passes the flag straight to PbMesh.CommonConstructor, which creates the native object and
    /// takes ownership of its handle.
    /// </summary>
    protected void CommonConstructor([MarshalAs(UnmanagedType.U1)] bool is_data_duplicate) {
        base.CommonConstructor(is_data_duplicate);
    }

    protected override void InitializeManagedFields() {
        base.InitializeManagedFields();
    }

    protected internal PbGrid2D(SoNetBase.ConstructorCommand c) : base(c) {
    }

    /// <summary>
    /// Adopts the native object behind obj without owning it. The c argument is not consulted.
    /// </summary>
    protected internal unsafe PbGrid2D(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance) {
        bool constructorFinished = false;
        try
        {
            global::PbGrid2D* clone_ptr = (global::PbGrid2D*)obj.ToPointer();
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
    /// Shares mesh's native object rather than copying it. false marks the handle as not owned by
    /// this wrapper, and managed fields are not initialised on this path.
    /// </summary>
    protected PbGrid2D(CYNOVIA.MeshViz.Data.PbGrid2D mesh) : base(SoNetBase.ConstructorCommand.DontCreateInstance) {
        bool constructorFinished = false;
        try
        {
            SetUnmanagedHandle(SoNetBase.GetUnmanagedHandle(mesh), false);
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
    /// is_data_duplicate is ignored here; no native object exists until a derived class calls
    /// CommonConstructor.
    /// </summary>
    protected PbGrid2D([MarshalAs(UnmanagedType.U1)] bool is_data_duplicate) : base(SoNetBase.ConstructorCommand.DontCreateInstance) {
    }

    protected PbGrid2D() : base(SoNetBase.ConstructorCommand.DontCreateInstance) {
    }

    /// <summary>
    /// Copies mesh into dst through the native grid assignment; dst must already hold a native
    /// handle.
    /// </summary>
    public static unsafe void op_Assign(PbGrid2D dst, CYNOVIA.MeshViz.Data.PbGrid2D mesh) {
        IntPtr dst_ptr = dst.m_HandleContainer.Handle;
        IntPtr mesh_ptr = SoNetBase.GetUnmanagedHandle(mesh);
        LexerBase.PbGrid2DAssign((global::PbGrid2D*)dst_ptr.ToPointer(), (global::PbGrid2D*)mesh_ptr.ToPointer());
    }

    /// <summary>
    /// Suppresses finalization before the base cleanup so the half-built wrapper is not finalized.
    /// </summary>
    public new void CleanUpPreConstruction() {
        GC.SuppressFinalize(this);
        base.CleanUpPreConstruction();
    }

    #endregion
}
}
