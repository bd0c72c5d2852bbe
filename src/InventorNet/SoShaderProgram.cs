/*
 * Wraps a native shader program node and exposes its shader-object list and its geometry input and
 * output types as managed fields at fixed offsets in the native node. The shader setters copy a
 * managed string into ANSI memory and ask native code to place a vertex or fragment shader at a
 * position. They then free the string and return the managed wrapper for the shader node that
 * native code hands back. The two-argument setters read the string as a file name. Construction
 * adopts a native pointer or forwards a command, with cleanup if field setup fails.
 */
namespace CYNOVIA.Inventor.Nodes {
using System;
using System.Runtime.InteropServices;
using CYNOVIA.Inventor.Fields;

    public unsafe partial class SoShaderProgram : CYNOVIA.Inventor.Nodes.SoNode {
        public enum GeometryInputTypes {
            POINTS_INPUT = 0,
            LINES_INPUT = 1,
            TRIANGLES_INPUT = 2
        }
        public enum GeometryOutputTypes {
            POINTS_OUTPUT = 0,
            LINE_STRIP_OUTPUT = 1,
            TRIANGLE_STRIP_OUTPUT = 2
        }
        public CYNOVIA.Inventor.Fields.SoMFNode shaderObject;
        public CYNOVIA.Inventor.Fields.SoSFEnum geometryInputType;
        public CYNOVIA.Inventor.Fields.SoSFEnum geometryOutputType;
        protected new void InitializeManagedFields() { 
            IntPtr ptr10; IntPtr ptr12; IntPtr ptr14; 
            // The three wrappers are created before base.InitializeManagedFields, which then
            // continues the setup up the inheritance chain.
            IntPtr ptr16 = this.m_HandleContainer.Handle; ptr14 = new System.IntPtr((void*)((byte*)ptr16.ToPointer() + 208)); this.shaderObject = new CYNOVIA.Inventor.Fields.SoMFNode(ptr14, CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);  ptr12 = this.m_HandleContainer.Handle; ptr10 = new System.IntPtr((void*)((byte*)ptr12.ToPointer() + 276)); this.geometryInputType = new CYNOVIA.Inventor.Fields.SoSFEnum(ptr10, CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);  ptr16 = this.m_HandleContainer.Handle; ptr14 = new System.IntPtr((void*)((byte*)ptr16.ToPointer() + 328)); this.geometryOutputType = new CYNOVIA.Inventor.Fields.SoSFEnum(ptr14, CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);  
            base.InitializeManagedFields();
        }
        
        /// <summary>
        /// Defaults sourceType to FILENAME, so filenameOrSource is read as a file name. Pass
        /// another SourceTypes value to change how the string is read.
        /// </summary>
        public CYNOVIA.Inventor.Nodes.SoVertexShader SetVertexShader( int pos, [In] System.String filenameOrSource) { return SetVertexShader(pos,filenameOrSource,SoShaderObject.SourceTypes.FILENAME); }
        public CYNOVIA.Inventor.Nodes.SoFragmentShader SetFragmentShader( int pos, [In] System.String filenameOrSource) { return SetFragmentShader(pos,filenameOrSource,SoShaderObject.SourceTypes.FILENAME); }

        // Sets the shader object at pos (a new shader node with this source) and returns it.
        public CYNOVIA.Inventor.Nodes.SoVertexShader SetVertexShader( int pos, [In] System.String filenameOrSource, SoShaderObject.SourceTypes sourceType) {
            // Marshal.StringToHGlobalAnsi copies the string into unmanaged memory as ANSI bytes,
            // so characters outside the ANSI code page may not survive. The buffer is freed in the
            // finally block even when the native call throws.
            IntPtr source = Marshal.StringToHGlobalAnsi(filenameOrSource);
            try {
                global::SoVertexShader* shader = Module1.SoShaderProgram_setVertexShader((global::SoShaderProgram*)m_HandleContainer.Handle.ToPointer(), pos, (sbyte*)source, (int)sourceType);
                // A null native result comes back as null; otherwise PanObjectManager yields the
                // managed SoVertexShader for that pointer.
                return (shader == null) ? null : (CYNOVIA.Inventor.Nodes.SoVertexShader)PanObjectManager.GetManagedObjectFor(new IntPtr(shader), typeof(CYNOVIA.Inventor.Nodes.SoVertexShader));
            } finally { Marshal.FreeHGlobal(source); }
        }
        public CYNOVIA.Inventor.Nodes.SoFragmentShader SetFragmentShader( int pos, [In] System.String filenameOrSource, SoShaderObject.SourceTypes sourceType) {
            IntPtr source = Marshal.StringToHGlobalAnsi(filenameOrSource);
            try {
                // Uses the same marshalling and cleanup as the vertex variant; only the native
                // entry point and the returned wrapper type differ.
                global::SoFragmentShader* shader = Module1.SoShaderProgram_setFragmentShader((global::SoShaderProgram*)m_HandleContainer.Handle.ToPointer(), pos, (sbyte*)source, (int)sourceType);
                return (shader == null) ? null : (CYNOVIA.Inventor.Nodes.SoFragmentShader)PanObjectManager.GetManagedObjectFor(new IntPtr(shader), typeof(CYNOVIA.Inventor.Nodes.SoFragmentShader));
            } finally { Marshal.FreeHGlobal(source); }
        }

        protected internal SoShaderProgram(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base (c) {
        }
        protected internal SoShaderProgram(System.IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base (CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance) {
            bool fullyConstructed = false;
            try {
                System.IntPtr h;
                global::SoShaderProgram* ptr92 = (global::SoShaderProgram*) obj.ToPointer(); h = new System.IntPtr(ptr92);
                this.SetUnmanagedHandle(h, false);
                this.InitializeManagedFields();
                fullyConstructed = true;
            } finally {
                // ajvu is the same cleanup that SoShaderObject runs when its construction fails.
                if(!fullyConstructed)
                    this.ajvu();
            }
        }
        public void DestroySoShaderProgram() {
          System.GC.SuppressFinalize(this);
          this.FinalizeFailedConstruction();
        }
    }
}
