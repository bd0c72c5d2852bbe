/*
 * Wraps a native mesh-property node whose mesh field lives inside the node's own memory. Both
 * InitializeManagedFields and the pointer-adopting constructor build the mesh wrapper from a fixed
 * byte offset into the native node. SetGeometry simply forwards to that field, so geometry set
 * here reaches the native node through PoSFPolarGrid2D.
 */
namespace CYNOVIA.MeshViz.Nodes
{
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using CYNOVIA.Framework;
using CYNOVIA.Framework.Collections;
using CYNOVIA.Inventor;
using CYNOVIA.Inventor.Actions;
using CYNOVIA.Inventor.Errors;
using CYNOVIA.Inventor.Fields;
using CYNOVIA.Inventor.Misc;
using CYNOVIA.Inventor.Nodes;
using CYNOVIA.MeshViz.Data;
using CYNOVIA.MeshViz.Fields;
using CYNOVIA.MeshViz.FileActions;
using CYNOVIA.MeshViz.FileObjects;
    public partial class PoPolarGrid2D : PoMeshProperty
    {
        /// <summary>
        /// Points into the native node's memory rather than a separate allocation. For a node at
        /// 0x1000, the field wrapper uses 0x1000 + 208 = 0x10D0.
        /// </summary>
        public PoSFPolarGrid2D mesh;
        protected new unsafe void InitializeManagedFields()
        {
            IntPtr meshHandle;
            IntPtr handle = m_HandleContainer.Handle;
            meshHandle = new IntPtr((void*) ((Byte*) handle.ToPointer() + 208));
            this.mesh = new PoSFPolarGrid2D(meshHandle, ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }
        public void SetGeometry(Int32 num_r, Int32 num_t, Single[] r, Single[] t)
        {
            this.SetGeometry(num_r, num_t, r, t, (Single[]) null);
        }
        public void SetGeometry(Int32 num_r, Int32 num_t, Single[] r, Single[] t, Single[] v)
        {
            // mesh must already be set, which happens in InitializeManagedFields or in the
            // adopting constructor.
            this.mesh.SetGeometry(num_r, num_t, r, t, v);
        }
        protected internal PoPolarGrid2D(SoNetBase.ConstructorCommand c): base(c)
        {
        }
        protected internal unsafe PoPolarGrid2D(IntPtr obj, SoNetBase.ConstructorCommand c): base(ConstructorCommand.DontCreateInstance)
        {
            Boolean succeeded = false;
            try
            {
                IntPtr handle;
                IntPtr meshHandle;
                global::PoPolarGrid2D* native = (global::PoPolarGrid2D*) obj.ToPointer();
                handle = new IntPtr((void*) native);
                // The handle must be set before the offset is computed, because the mesh address
                // is derived from it.
                base.SetUnmanagedHandle(handle, false);
                IntPtr ownHandle = m_HandleContainer.Handle;
                meshHandle = new IntPtr((void*) ((Byte*) ownHandle.ToPointer() + 208));
                this.mesh = new PoSFPolarGrid2D(meshHandle, ConstructorCommand.CreateFromInstance);
                base.InitializeManagedFields();
                succeeded = true;
            }
            finally
            {
                if (!succeeded)
                {
                    // Runs only when a step above threw.
                    this.ajxz();
                }
            }
        }
        public new void FinalizeNow()
        {
            GC.SuppressFinalize(this);
            typeof(Object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
        }
    }
}
