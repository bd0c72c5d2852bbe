/*
 * Wraps the native PoTriangleMesh2D mesh-property node. It exposes the node's mesh as a
 * PoSFTriangleMesh2D field bound at a fixed byte offset inside the native object, and then binds
 * the PoMeshProperty base fields.
 */
namespace CYNOVIA.MeshViz.Nodes
{
    using CYNOVIA.Inventor;
    using CYNOVIA.MeshViz.Fields;

    using System;
    using System.Runtime.CompilerServices;

    public partial class PoTriangleMesh2D : PoMeshProperty
    {
        public PoSFTriangleMesh2D mesh;

        protected unsafe void InitializeManagedFields()
        {
            // The wrapper refers to native memory at offset 0xd0 and is valid only while that
            // native node exists.
            this.mesh = new PoSFTriangleMesh2D(new IntPtr((byte*)m_HandleContainer.Handle.ToPointer() + 0xd0), SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }

        protected internal PoTriangleMesh2D(SoNetBase.ConstructorCommand c) : base(c) { }

        /// <summary>
        /// Wraps an existing native pointer and binds mesh inline at the same offset that
        /// InitializeManagedFields uses. A failure before flag is set calls DestroyInstance.
        /// </summary>
        protected internal unsafe PoTriangleMesh2D(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool flag = false;
            try
            {
                global::PoTriangleMesh2D* dmesh2dPtr1 = (global::PoTriangleMesh2D*)obj.ToPointer();
                SetUnmanagedHandle(new IntPtr((void*)dmesh2dPtr1), false);
                this.mesh = new PoSFTriangleMesh2D(new IntPtr((byte*)m_HandleContainer.Handle.ToPointer() + 0xd0), SoNetBase.ConstructorCommand.CreateFromInstance);
                base.InitializeManagedFields();
                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    this.DestroyInstance();
                }
            }
        }
    }
}
