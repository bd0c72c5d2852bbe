/*
 * Thin managed wrapper over a native one-dimensional mesh filter node. It provides only the
 * constructors, the failure teardown and the field-initialization hook that derived filters such
 * as PoPeriodFilter call through.
 */
namespace CYNOVIA.MeshViz.Nodes {
using System;
using CYNOVIA.Inventor.Nodes;
using CYNOVIA.Inventor;

    public class PoMesh1DFilter : PoNode {
        protected internal PoMesh1DFilter( SoNetBase.ConstructorCommand c ) : base( c ) {
        }

        /// <summary>
        /// Adopts an existing native object. If setup throws, DestroyPoNode runs before the
        /// exception continues.
        /// </summary>
        unsafe protected internal PoMesh1DFilter( IntPtr obj, SoNetBase.ConstructorCommand c ) : base( SoNetBase.ConstructorCommand.DontCreateInstance ) {
            bool ok = false;
            try {
                global::PoMesh1DFilter* nativePointer = (global::PoMesh1DFilter*) obj.ToPointer();
                
                
                IntPtr unmanagedPointer = new IntPtr( nativePointer );
                
                this.SetUnmanagedHandle( unmanagedPointer, false );
                this.InitializeManagedFields();
                ok = true;
            } finally {
                if( ok == false ) this.DestroyPoNode();
            }
        }
        public void DestroyPoMesh1DFilter() {
            GC.SuppressFinalize( this );
            base.FinalizeFailedConstruction();
        }
        /// <summary>
        /// Declared new, so it hides the base method. It only forwards to PoNode's initialization.
        /// </summary>
        protected new void InitializeManagedFields() {
            base.InitializeManagedFields();
        }
    }
}
