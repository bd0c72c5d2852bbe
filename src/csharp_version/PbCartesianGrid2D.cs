/*
 * Wraps a native 2D Cartesian grid. Each public constructor first runs a base constructor that
 * creates no native instance. It then calls a CommonConstructor overload to create and own the
 * native object, and on failure it calls CleanUpPreConstruction from its finally block. The IntPtr
 * constructor instead adopts an existing native grid without taking ownership. op_Assign works
 * only on the native side, copying one grid's native state into another's.
 */
namespace CYNOVIA.MeshViz.Data {
using System;
using CYNOVIA.Inventor.Misc;
using CYNOVIA.Inventor.Nodes;
using CYNOVIA.Inventor;
using CYNOVIA.MeshViz.Data;

#pragma warning disable 108, 114

public partial class PbCartesianGrid2D : PbGrid2D {
    #region Class dependent Methods

    /// <summary>
    /// fixed pins x, y and z for the duration of the native call, so the native side receives
    /// stable addresses. A null array pins as a null pointer. true makes this wrapper the owner of
    /// the new handle, and the duplicate flag is passed as 1 or 0.
    /// </summary>
    private unsafe void CommonConstructor(int num_x, int num_y, float[] x, float[] y, float[] z, bool is_data_duplicate) {
        fixed (float* x_ptr = x, y_ptr = y, z_ptr = z) {
            SetUnmanagedHandle(new IntPtr(LexerBase.PbCartesianGrid2DNew(num_x, num_y, x_ptr, y_ptr, z_ptr, is_data_duplicate ? 1 : 0)), true);
        }
    }

    /// <summary>
    /// Forwards with z set to null, so the native grid is created from x and y alone.
    /// </summary>
    private void CommonConstructor(int num_x, int num_y, float[] x, float[] y, bool is_data_duplicate) {
        CommonConstructor(num_x, num_y, x, y, null, is_data_duplicate);
    }

    protected new void InitializeManagedFields() {
        base.InitializeManagedFields();
    }

    protected internal PbCartesianGrid2D(SoNetBase.ConstructorCommand c) : base(c) {
    }

    /// <summary>
    /// Adopts an existing native grid. false leaves ownership elsewhere, and the managed fields are
    /// set up only after the handle is in place.
    /// </summary>
    protected internal unsafe PbCartesianGrid2D(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance) {
        bool constructorFinished = false;
        try
        {
            global::PbCartesianGrid2D* clone_ptr = (global::PbCartesianGrid2D*)obj.ToPointer();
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

    public PbCartesianGrid2D() : base(SoNetBase.ConstructorCommand.DontCreateInstance) {
        bool constructorFinished = false;
        try
        {
            // The one-argument CommonConstructor is the one inherited through PbGrid2D, which
            // forwards to PbMesh.CommonConstructor.
            CommonConstructor(true);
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
    /// The five-argument path always passes true for the duplicate flag, so callers cannot choose
    /// it here.
    /// </summary>
    public PbCartesianGrid2D(int num_x, int num_y, float[] x, float[] y, float[] z) : base(SoNetBase.ConstructorCommand.DontCreateInstance) {
        bool constructorFinished = false;
        try
        {
            CommonConstructor(num_x, num_y, x, y, z, true);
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

    public PbCartesianGrid2D(int num_x, int num_y, float[] x, float[] y) : base(SoNetBase.ConstructorCommand.DontCreateInstance) {
        bool constructorFinished = false;
        try
        {
            CommonConstructor(num_x, num_y, x, y, true);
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
    /// Both wrappers must already hold native handles. dst is read directly from its handle
    /// container, while mesh goes through SoNetBase.GetUnmanagedHandle.
    /// </summary>
    public static unsafe void op_Assign(PbCartesianGrid2D dst, CYNOVIA.MeshViz.Data.PbCartesianGrid2D mesh) {
        IntPtr dst_ptr = dst.m_HandleContainer.Handle;
        IntPtr mesh_ptr = SoNetBase.GetUnmanagedHandle(mesh);
        LexerBase.PbCartesianGrid2DAssign((global::PbCartesianGrid2D*)dst_ptr.ToPointer(), (global::PbCartesianGrid2D*)mesh_ptr.ToPointer());
    }

    /// <summary>
    /// Suppresses finalization first, so a wrapper whose construction failed is not finalized
    /// later, then runs the base cleanup.
    /// </summary>
    public new void CleanUpPreConstruction() {
        GC.SuppressFinalize(this);
        base.CleanUpPreConstruction();
    }

    #endregion
}
}
