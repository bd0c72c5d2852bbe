/*
 * Wraps a native period filter node. Its period and axis fields are exposed as managed wrappers
 * placed at fixed offsets inside the native object. InitializeManagedFields creates those two
 * wrappers and then defers to PoMesh1DFilter and its bases. Construction from a pointer adopts the
 * native object and falls back to DestroyPoMesh1DFilter if setup fails.
 */
namespace CYNOVIA.MeshViz.Nodes {
using System;
using CYNOVIA.Inventor.Fields;
using CYNOVIA.Inventor.Nodes;
using CYNOVIA.Inventor;

    public class PoPeriodFilter : PoMesh1DFilter {
        /// <summary>
        /// The integer values are explicit, X is 0 and Y is 1, so they can match what the axis
        /// field holds as an int.
        /// </summary>
        public enum AxisType : int {
            Y = 1,
            X = 0,
        }
        public SoSFFloat period;
        public SoSFEnum axis;
        protected internal PoPeriodFilter( SoNetBase.ConstructorCommand c ) : base( c ) {
        }

        unsafe protected internal PoPeriodFilter( IntPtr obj, SoNetBase.ConstructorCommand c ) : base( SoNetBase.ConstructorCommand.DontCreateInstance ) {
            bool ok = false;
            try {
                global::PoPeriodFilter* nativePointer = (global::PoPeriodFilter*) obj.ToPointer();
                
                
                IntPtr unmanagedPointer = new IntPtr( nativePointer );
                
                this.SetUnmanagedHandle( unmanagedPointer, false );
                this.InitializeManagedFields();
                ok = true;
            } finally {
                if( ok == false ) this.DestroyPoMesh1DFilter();
            }
        }
        public void DestroyPoPeriodFilter() {
            GC.SuppressFinalize( this );
            base.FinalizeFailedConstruction();
        }
        /// <summary>
        /// Both wrappers are created over addresses inside the native object. The base
        /// initialization runs only after they exist.
        /// </summary>
        unsafe protected void InitializeManagedFields() {
            IntPtr handle_base;
            {
                handle_base = m_HandleContainer.Handle;
                // period sits at 208. axis follows 36 bytes later, at 244.
                period = new CYNOVIA.Inventor.Fields.SoSFFloat(new IntPtr((byte*) handle_base.ToPointer() + 208), SoNetBase.ConstructorCommand.CreateFromInstance);
            }
            {
                handle_base = m_HandleContainer.Handle;
                axis = new CYNOVIA.Inventor.Fields.SoSFEnum(new IntPtr((byte*) handle_base.ToPointer() + 244), SoNetBase.ConstructorCommand.CreateFromInstance);
            }
            // Chains to PoMesh1DFilter, which forwards to PoNode.
            base.InitializeManagedFields();
        }
    }
}
