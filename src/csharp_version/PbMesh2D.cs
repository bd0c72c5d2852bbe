/*
 * Adds the 2D layer to the mesh wrappers, with no native calls of its own. It contributes the
 * extrapolation enum and the constructor that adopts an existing native 2D mesh without owning it.
 * Other construction paths are inherited from PbMesh.
 */
namespace CYNOVIA.MeshViz.Data {
using System;
using CYNOVIA.Inventor.Misc;
using CYNOVIA.Inventor.Nodes;
using CYNOVIA.Inventor;
using CYNOVIA.MeshViz.Graph;

#pragma warning disable 108, 114

public class PbMesh2D : PbMesh {
    #region Class dependent Properties

    /// <summary>
    /// The numeric values 0 and 1 are the native codes; no method in this class consumes them.
    /// </summary>
    public enum ExtrapolationMethods {
            USE_ADJACENT_DERIVS   = 0,
            USE_ADJACENT_VALUES   = 1,
    };

    #endregion

    #region Class dependent Methods

    protected override void InitializeManagedFields() {
        base.InitializeManagedFields();
    }

    protected internal PbMesh2D(SoNetBase.ConstructorCommand c) : base(c) {
    }

    /// <summary>
    /// Adopts the native 2D mesh at obj without ownership. A failure before the end triggers
    /// CleanUpPreConstruction.
    /// </summary>
    protected internal unsafe PbMesh2D(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance) {
        bool constructorFinished = false;
        try
        {
            global::PbMesh2D* clone_ptr = (global::PbMesh2D*)obj.ToPointer();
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
    /// Suppresses finalization before the base cleanup.
    /// </summary>
    public new void CleanUpPreConstruction() {
        GC.SuppressFinalize(this);
        base.CleanUpPreConstruction();
    }

    #endregion
}
}
