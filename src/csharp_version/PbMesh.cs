/*
 * Root of the mesh wrapper chain. It creates the native mesh, exposes read-only queries that
 * forward to native calls, and defines the binding codes they return. CommonConstructor is the
 * only place in this chain that calls PbMeshNew and owns the resulting handle; derived bool and
 * default constructors rely on it being called. Every query reads m_HandleContainer.Handle, so it
 * needs a wrapper whose handle has already been set.
 */
namespace CYNOVIA.MeshViz.Data {
using System;
using System.Runtime.InteropServices;
using CYNOVIA.Inventor.Misc;
using CYNOVIA.Inventor.Nodes;
using CYNOVIA.Inventor;
using CYNOVIA.MeshViz.Graph;

#pragma warning disable 108, 114

public class PbMesh : PbBase {
    #region Class dependent Properties

    /// <summary>
    /// The values match the native integer codes. GetValuesBinding casts the raw integer, so any
    /// code other than 0 or 1 appears as an unnamed enum value.
    /// </summary>
    public enum DataBindings {
            PER_CELL    = 0,
            PER_NODE    = 1,
    };

    #endregion

    #region Class dependent Methods

    /// <summary>
    /// Converts the flag to 1 or 0 for the native constructor, and true records this wrapper as the
    /// handle's owner.
    /// </summary>
    protected unsafe void CommonConstructor([MarshalAs(UnmanagedType.U1)] bool is_data_duplicated) {
        SetUnmanagedHandle(new IntPtr(LexerBase.PbMeshNew(is_data_duplicated ? 1 : 0)), true);
    }

    protected override void InitializeManagedFields() {
        base.InitializeManagedFields();
    }

    protected internal PbMesh(SoNetBase.ConstructorCommand c) : base(c) {
    }

    /// <summary>
    /// Wraps an existing native mesh without ownership, then initialises managed fields once the
    /// handle is set.
    /// </summary>
    protected internal unsafe PbMesh(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance) {
        bool constructorFinished = false;
        try
        {
            global::PbMesh* clone_ptr = (global::PbMesh*)obj.ToPointer();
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
    /// The flag is discarded and no native mesh is created here.
    /// </summary>
    protected PbMesh([MarshalAs(UnmanagedType.U1)] bool is_data_duplicated) : base(SoNetBase.ConstructorCommand.DontCreateInstance) {
    }

    /// <summary>
    /// Points this wrapper at mesh's native object instead of copying its data; false keeps
    /// ownership off this wrapper.
    /// </summary>
    protected PbMesh(CYNOVIA.MeshViz.Data.PbMesh mesh) : base(SoNetBase.ConstructorCommand.DontCreateInstance) {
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

    protected PbMesh() : base(SoNetBase.ConstructorCommand.DontCreateInstance) {
    }

    /// <summary>
    /// The native result is an int, and any nonzero value is read as true.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool IsDataDuplicated() {
        IntPtr m_out_ptr = m_HandleContainer.Handle;
        bool m_out = (LexerBase.PbMeshIsDataDuplicated((global::PbMesh*)m_out_ptr.ToPointer()) != 0);
        return m_out;
    }

    /// <summary>
    /// set_index is passed to the native call unchecked; the returned int is cast to DataBindings,
    /// for example 1 becomes PER_NODE.
    /// </summary>
    public unsafe DataBindings GetValuesBinding(int set_index) {
        IntPtr m_out_ptr = m_HandleContainer.Handle;
        return (DataBindings)LexerBase.PbMeshGetValuesBinding((global::PbMesh*)m_out_ptr.ToPointer(), set_index);
    }

    /// <summary>
    /// Returns the native cell count directly, with no caching on the managed side.
    /// </summary>
    public unsafe int GetNumCells() {
        IntPtr m_out_ptr = m_HandleContainer.Handle;
        return LexerBase.PbMeshGetNumCells((global::PbMesh*)m_out_ptr.ToPointer());
    }

    public unsafe int GetNumNodes() {
        IntPtr m_out_ptr = m_HandleContainer.Handle;
        return LexerBase.PbMeshGetNumNodes((global::PbMesh*)m_out_ptr.ToPointer());
    }

    /// <summary>
    /// Performs native assignment from mesh into dst; dst's handle is read directly, so dst must be
    /// constructed.
    /// </summary>
    public static unsafe void op_Assign(PbMesh dst, CYNOVIA.MeshViz.Data.PbMesh mesh) {
        IntPtr dst_ptr = dst.m_HandleContainer.Handle;
        IntPtr mesh_ptr = SoNetBase.GetUnmanagedHandle(mesh);
        LexerBase.PbMeshAssign((global::PbMesh*)dst_ptr.ToPointer(), (global::PbMesh*)mesh_ptr.ToPointer());
    }

    /// <summary>
    /// Suppresses finalization, then runs the base cleanup for a construction that did not finish.
    /// </summary>
    public new void CleanUpPreConstruction() {
        GC.SuppressFinalize(this);
        base.CleanUpPreConstruction();
    }

    #endregion
}
}
