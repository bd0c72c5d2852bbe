/*
 * Wraps a native vertex shader object. It adds a static capability query and the constructor pair
 * the wrapper hierarchy uses. IsSupported sends the SourceTypes value to native code as an int and
 * turns a nonzero answer into true. The pointer-taking constructor adopts an existing native
 * object and tears down through the SoShaderObject path if setup fails.
 */
namespace CYNOVIA.Inventor.Nodes {
using System;
using System.Runtime.InteropServices;
using CYNOVIA.Inventor.Fields;

    using CYNOVIA.Inventor.Engines;
    using CYNOVIA.Inventor.Misc;
    using CYNOVIA.Inventor.Elements;
    using CYNOVIA.Inventor.Actions;
    using CYNOVIA.Inventor.Manips;
    using CYNOVIA.Inventor.Draggers;
    using CYNOVIA.Inventor.Readers;
    using CYNOVIA.Inventor.Lists;
    using CYNOVIA.Inventor.Exceptions;
    
    public class SoVertexShader : SoShaderObject {
        /// <summary>
        /// Casts the enum to its int value before the native call. For example, a source type with
        /// value 2 is sent as 2. Any nonzero result means true.
        /// </summary>
        [return: MarshalAs( UnmanagedType.U1 )]
        public static bool IsSupported( SourceTypes sourceType ) {
            object staticLock = SoNetBase.ConstructorMutex;
            int arg0_native = (int) sourceType;
            int result;
            
            result = global::Module1.ahzs( arg0_native );
            return result == 0 ? false : true;
        }
        protected internal SoVertexShader( SoNetBase.ConstructorCommand c ) : base( c ) {
        }

        /// <summary>
        /// If adopting the handle or initializing fields throws, DestroySoShaderObject runs before
        /// the exception propagates.
        /// </summary>
        unsafe protected internal SoVertexShader( IntPtr obj, SoNetBase.ConstructorCommand c ) : base( SoNetBase.ConstructorCommand.DontCreateInstance ) {
            bool ok = false;
            try {
                global::SoVertexShader* nativePointer = (global::SoVertexShader*) obj.ToPointer();
                
                
                IntPtr unmanagedPointer = new IntPtr( nativePointer );
                
                this.SetUnmanagedHandle( unmanagedPointer, false );
                this.InitializeManagedFields();
                ok = true;
            } finally {
                if( ok == false ) this.DestroySoShaderObject();
            }
        }
        /// <summary>
        /// Suppresses finalization, then delegates to FinalizeFailedConstruction in the base.
        /// </summary>
        public void DestroySoVertexShader() {
            GC.SuppressFinalize( this );
            base.FinalizeFailedConstruction();
        }
        /// <summary>
        /// Declared new, so it hides the base version. It only calls through to it.
        /// </summary>
        protected new void InitializeManagedFields() {
            base.InitializeManagedFields();
        }
    }
}
