/*
 * Wraps a native volume shader node: a shader program with one extra boolean field, forVolumeOnly,
 * at a fixed offset in the native node. ShaderPositions lists fixed integer positions from 16 to
 * 19. IsSupported asks native code and turns any nonzero answer into true. Adopting a native
 * pointer wraps forVolumeOnly inline, then runs the SoShaderProgram field setup, and calls
 * DestroySoShaderProgram if any step throws.
 */
namespace CYNOVIA.VolumeViz.Nodes {
using System;
using System.Runtime.InteropServices;
using CYNOVIA.Inventor.Fields;

    public unsafe class SoVolumeShader : CYNOVIA.Inventor.Nodes.SoShaderProgram {
        public enum ShaderPositions {
            DATA_COMBINE_FUNCTION = 16,
            GET_DATA_FUNCTION = 17,
            VERTEX_MAIN = 18,
            FRAGMENT_MAIN = 19
        }
        public CYNOVIA.Inventor.Fields.SoSFBool forVolumeOnly;
        protected new void InitializeManagedFields() { 
            IntPtr ptr10;
            IntPtr ptr12 = this.m_HandleContainer.Handle; ptr10 = new System.IntPtr((void*)((byte*)ptr12.ToPointer() + 488)); this.forVolumeOnly = new CYNOVIA.Inventor.Fields.SoSFBool(ptr10, CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);  
            base.InitializeManagedFields();
        }
        
        [return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public static bool IsSupported() {
            bool result;
            _ = CYNOVIA.Inventor.SoNetBase.ConstructorMutex;
            // Static and independent of any instance, so it can be called before any volume shader
            // exists. A native 0 gives false and anything else gives true.
            result = (global::Module1.adgz() != 0);return result;
        }

        protected internal SoVolumeShader(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base (c) {
        }
        protected internal SoVolumeShader(System.IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base (CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance) {
            bool fullyConstructed = false;
            try {
                IntPtr ptr18;System.IntPtr h;
                global::SoVolumeShader* ptr94 = (global::SoVolumeShader*) obj.ToPointer(); h = new System.IntPtr(ptr94);
                this.SetUnmanagedHandle(h, false);
                // The base called here is SoShaderProgram's setup, which wraps shaderObject and
                // the two geometry type fields.
                IntPtr ptr10 = this.m_HandleContainer.Handle; ptr18 = new System.IntPtr((void*)((byte*)ptr10.ToPointer() + 488)); this.forVolumeOnly = new CYNOVIA.Inventor.Fields.SoSFBool(ptr18, CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);  
                base.InitializeManagedFields();
                fullyConstructed = true;
            } finally {
                if(!fullyConstructed)
                    this.DestroySoShaderProgram();
            }
        }
        public void DestroySoVolumeShader() {
          System.GC.SuppressFinalize(this);
          this.FinalizeFailedConstruction();
        }
    }
}
