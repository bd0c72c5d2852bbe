/*
 * Wraps a native scene node containing a tetrahedron 3D mesh field. The public mesh field is a
 * PoSFTetrahedronMesh3D wrapper over the node's own memory at a fixed byte offset, not a separate
 * object. It is set up before the base class's managed fields, both in InitializeManagedFields and
 * in the adopting constructor.
 */
namespace CYNOVIA.MeshViz.Nodes {
using System;
using CYNOVIA.Inventor.Misc;
using CYNOVIA.Inventor;
using CYNOVIA.Inventor.Actions;
using CYNOVIA.Inventor.Details;
using CYNOVIA.Inventor.Nodes;
using CYNOVIA.Inventor.Nodekits;
using CYNOVIA.Inventor.Sensors;
using CYNOVIA.Inventor.Fields;
using CYNOVIA.Inventor.Elements;
using CYNOVIA.MeshViz.Fields;

#pragma warning disable 108, 114

public class PoTetrahedronMesh3D : PoMeshProperty {
    /// <summary>
    /// Points into the native node, so it is tied to the lifetime of that node.
    /// </summary>
    public CYNOVIA.MeshViz.Fields.PoSFTetrahedronMesh3D mesh;

    #region Class dependent Methods

    /// <summary>
    /// Offset 208 from the node's native address locates the embedded field. CreateFromInstance
    /// wraps that address rather than allocating a new field.
    /// </summary>
    protected new unsafe void InitializeManagedFields() {
        IntPtr mesh_thisPtr = m_HandleContainer.Handle;
        IntPtr mesh_ptr = new IntPtr((void*)((long)mesh_thisPtr.ToPointer() + 208));
        this.mesh = (CYNOVIA.MeshViz.Fields.PoSFTetrahedronMesh3D)new CYNOVIA.MeshViz.Fields.PoSFTetrahedronMesh3D(mesh_ptr, SoNetBase.ConstructorCommand.CreateFromInstance);
        base.InitializeManagedFields();
    }

    protected internal PoTetrahedronMesh3D(SoNetBase.ConstructorCommand c) : base(c) {
    }

    /// <summary>
    /// Sets the handle before anything else, because the field address is computed from it.
    /// </summary>
    protected internal unsafe PoTetrahedronMesh3D(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance) {
        bool constructorFinished = false;
        try
        {
            global::PoTetrahedronMesh3D* clone_ptr = (global::PoTetrahedronMesh3D*)obj.ToPointer();
            IntPtr clone = new IntPtr(clone_ptr);
            SetUnmanagedHandle(clone, false);
            IntPtr mesh_thisPtr = m_HandleContainer.Handle;
            IntPtr mesh_ptr = new IntPtr((void*)((long)mesh_thisPtr.ToPointer() + 208));
            // Builds the field wrapper before base.InitializeManagedFields, matching the order
            // used in InitializeManagedFields.
            this.mesh = (CYNOVIA.MeshViz.Fields.PoSFTetrahedronMesh3D)new CYNOVIA.MeshViz.Fields.PoSFTetrahedronMesh3D(mesh_ptr, SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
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
