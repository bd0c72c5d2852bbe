/*
 * Exposes the line and visibility settings of a native box-highlight render action. Each getter
 * and setter takes the native pointer from m_HandleContainer.Handle and forwards to one Module1
 * routine. The visibility flag crosses as 0 or 1 and comes back with any nonzero value meaning
 * true. The colour comes back as a native SbColor pointer converted by SbColor.marshall. The
 * pointer-taking constructor adopts an existing native action and falls back to
 * DestroySoGLRenderAction on failure.
 */
namespace CYNOVIA.Inventor.Actions {
using System;
using System.Runtime.InteropServices;
using CYNOVIA.Inventor.Misc;


    using CYNOVIA.Inventor.Nodes;
    using CYNOVIA.Inventor.Engines;
    using CYNOVIA.Inventor.Misc;
    using CYNOVIA.Inventor.Elements;
    using CYNOVIA.Inventor.Actions;
    using CYNOVIA.Inventor.Manips;
    using CYNOVIA.Inventor.Draggers;
    using CYNOVIA.Inventor.Readers;
    using CYNOVIA.Inventor.Lists;
    using CYNOVIA.Inventor.Exceptions;
    
    public class SoBoxHighlightRenderAction : SoGLRenderAction {
        /// <summary>
        /// The 16-bit pattern is passed through unchanged. GetLinePattern returns the native value
        /// just as directly.
        /// </summary>
        public unsafe void SetLinePattern( UInt16 pattern ) {
            IntPtr handle = m_HandleContainer.Handle;
            
            global::Module1.aikk( (global::SoBoxHighlightRenderAction*) handle.ToPointer(), pattern );
        }
        public unsafe UInt16 GetLinePattern() {
            IntPtr handle = m_HandleContainer.Handle;
            
            return global::Module1.aikl( (global::SoBoxHighlightRenderAction*) handle.ToPointer() );
        }
        /// <summary>
        /// The native call returns a pointer rather than a value. SbColor.marshall converts it into
        /// the SbColor that is returned.
        /// </summary>
        public unsafe SbColor GetColor() {
            
            global::SbColor* result;
            IntPtr handle = m_HandleContainer.Handle;
            result = global::Module1.aikj( (global::SoBoxHighlightRenderAction*) handle.ToPointer() );
            
            IntPtr __result = new IntPtr(result);
            
            return SbColor.marshall(__result);
        }
        /// <summary>
        /// The width is passed through as a float with no range check on the managed side.
        /// </summary>
        public unsafe void SetLineWidth( float width ) {
            IntPtr handle = m_HandleContainer.Handle;
            
            global::Module1.aikm( (global::SoBoxHighlightRenderAction*) handle.ToPointer(), width );
        }
        public unsafe float GetLineWidth() {
            IntPtr handle = m_HandleContainer.Handle;
            
            return global::Module1.aikn( (global::SoBoxHighlightRenderAction*) handle.ToPointer() );
        }
        protected internal SoBoxHighlightRenderAction( SoNetBase.ConstructorCommand c ) : base( c ) {
        }

        /// <summary>
        /// Adopts the native object that obj points to. If setup throws, DestroySoGLRenderAction
        /// runs before the exception continues.
        /// </summary>
        unsafe protected internal SoBoxHighlightRenderAction( IntPtr obj, SoNetBase.ConstructorCommand c ) : base( SoNetBase.ConstructorCommand.DontCreateInstance ) {
            bool ok = false;
            try {
                global::SoBoxHighlightRenderAction* nativePointer = (global::SoBoxHighlightRenderAction*) obj.ToPointer();
                
                
                IntPtr unmanagedPointer = new IntPtr( nativePointer );
                
                this.SetUnmanagedHandle( unmanagedPointer, false );
                this.InitializeManagedFields();
                ok = true;
            } finally {
                if( ok == false ) this.DestroySoGLRenderAction();
            }
        }
        /// <summary>
        /// The flag is sent as 1 for true and 0 for false.
        /// </summary>
        public unsafe void SetVisible( [MarshalAs( UnmanagedType.U1 )] bool b ) {
            int arg0_native = b == false ? 0 : 1;
            IntPtr handle = m_HandleContainer.Handle;
            global::Module1.aikh( (global::SoBoxHighlightRenderAction*) handle.ToPointer(), arg0_native );
        }
        /// <summary>
        /// Any nonzero native result reads as visible. For example, 1 or 255 both give true.
        /// </summary>
        [return: MarshalAs( UnmanagedType.U1 )]
        public unsafe bool IsVisible() {
            IntPtr handle = m_HandleContainer.Handle;
            
            return global::Module1.aikf( (global::SoBoxHighlightRenderAction*) handle.ToPointer() ) == 0 ? false : true;
        }
        public void DestroySoBoxHighlightRenderAction() {
            GC.SuppressFinalize( this );
            base.FinalizeFailedConstruction();
        }
        protected new void InitializeManagedFields() {
            base.InitializeManagedFields();
        }
    }
}
