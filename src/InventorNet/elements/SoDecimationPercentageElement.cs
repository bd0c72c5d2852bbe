/*
 * Gives static access to a float element kept on a native SoState, plus the usual wrapper
 * constructors. Set, Get and GetDefault take no instance. They turn the SoState and SoNode
 * arguments into native pointers with SoNetBase.GetUnmanagedHandle and pass the float through
 * unchanged. The pointer-taking constructor adopts an existing native element and falls back to
 * DestroySoFloatElement if setup fails.
 */
namespace CYNOVIA.Inventor.Elements {
using System;
using CYNOVIA.Inventor.Nodes;
using CYNOVIA.Inventor.Misc;

    public class SoDecimationPercentageElement : SoFloatElement {
        protected internal SoDecimationPercentageElement( SoNetBase.ConstructorCommand c ) : base( c ) {
        }

        /// <summary>
        /// If SetUnmanagedHandle or InitializeManagedFields throws, ok stays false and
        /// DestroySoFloatElement runs.
        /// </summary>
        unsafe protected internal SoDecimationPercentageElement( IntPtr obj, SoNetBase.ConstructorCommand c ) : base( SoNetBase.ConstructorCommand.DontCreateInstance ) {
            bool ok = false;
            try {
                global::SoDecimationPercentageElement* nativePointer = (global::SoDecimationPercentageElement*) obj.ToPointer();
                
                
                IntPtr unmanagedPointer = new IntPtr( nativePointer );
                
                this.SetUnmanagedHandle( unmanagedPointer, false );
                this.InitializeManagedFields();
                ok = true;
            } finally {
                if( ok == false ) this.DestroySoFloatElement();
            }
        }
        public void DestroySoDecimationPercentageElement() {
            GC.SuppressFinalize( this );
            base.FinalizeFailedConstruction();
        }
        protected new void InitializeManagedFields() {
            base.InitializeManagedFields();
        }
        /// <summary>
        /// Converts state to its native pointer and sends comp unchanged through the two-argument
        /// native overload.
        /// </summary>
        public static unsafe void Set( SoState state, float comp ) {
            object staticLock = SoNetBase.ConstructorMutex;
            global::SoState* arg0_unmanagedPointer;
            IntPtr handle_state = SoNetBase.GetUnmanagedHandle(state);
            
            arg0_unmanagedPointer = (global::SoState*) handle_state.ToPointer();
            global::Module1.aezd( arg0_unmanagedPointer, comp );
        }
        /// <summary>
        /// Same as the two-argument Set, but the node's native pointer is passed between state and
        /// comp, which selects the three-argument native overload.
        /// </summary>
        public static unsafe void Set( SoState state, SoNode p0_Argument, float comp ) {
            object staticLock = SoNetBase.ConstructorMutex;
            
            IntPtr p0_Argument_pointer;
            global::SoState* arg0_unmanagedPointer;
            IntPtr handle_state = SoNetBase.GetUnmanagedHandle(state);
            
            p0_Argument_pointer = SoNetBase.GetUnmanagedHandle(p0_Argument);
            
            arg0_unmanagedPointer = (global::SoState*) handle_state.ToPointer();
            global::Module1.aezd( arg0_unmanagedPointer, (global::SoNode*) p0_Argument_pointer.ToPointer(), comp );
        }
        /// <summary>
        /// Reads the current value for the given state. The result comes back from native code as
        /// is.
        /// </summary>
        public static unsafe float Get( SoState state ) {
            object staticLock = SoNetBase.ConstructorMutex;
            global::SoState* arg0_unmanagedPointer;
            float result;
            IntPtr handle_state = SoNetBase.GetUnmanagedHandle(state);
            
            arg0_unmanagedPointer = (global::SoState*) handle_state.ToPointer();
            result = global::Module1.aeze( arg0_unmanagedPointer );
            return result;
        }
        /// <summary>
        /// Needs no state. It returns the native default directly.
        /// </summary>
        public static float GetDefault() {
            object staticLock = SoNetBase.ConstructorMutex;
            float result;
            
            result = global::Module1.aezf(  );
            return result;
        }
    }
}
