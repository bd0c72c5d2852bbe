/*
 * Wraps a native shader object node and exposes its four fields as managed field objects at fixed
 * byte offsets in the native node: the active flag, the source type, the source program and the
 * uniform parameter list. SourceTypes gives the integer codes for the source type, and
 * SoShaderProgram passes them to native code as ints. Construction either forwards a command to
 * the base or adopts an existing native pointer and wraps the fields, running ajvu if that fails.
 */
namespace CYNOVIA.Inventor.Nodes {
using System;
using CYNOVIA.Inventor.Fields;

    public unsafe class SoShaderObject : CYNOVIA.Inventor.Nodes.SoNode {
        /// <summary>
        /// The values are fixed integers. SoShaderProgram casts them to int when calling native
        /// code, so renumbering them changes what native code receives.
        /// </summary>
        public enum SourceTypes {
            ARB_PROGRAM = 0,
            CG_PROGRAM = 1,
            GLSL_PROGRAM = 2,
            FILENAME = 3
        }
        public CYNOVIA.Inventor.Fields.SoSFBool isActive;
        public CYNOVIA.Inventor.Fields.SoSFEnum sourceType;
        public CYNOVIA.Inventor.Fields.SoSFFilePathString sourceProgram;
        public CYNOVIA.Inventor.Fields.SoMFUniformShaderParameter parameter;
        protected new void InitializeManagedFields() { 
            IntPtr ptr12; IntPtr ptr14; IntPtr ptr16; IntPtr ptr18; 
            // Each field wrapper points into this node's native memory at handle plus a fixed
            // offset, so the handle must be set before this runs.
            IntPtr ptr20 = this.m_HandleContainer.Handle; ptr18 = new System.IntPtr((void*)((byte*)ptr20.ToPointer() + 208)); this.isActive = new CYNOVIA.Inventor.Fields.SoSFBool(ptr18, CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);  ptr16 = this.m_HandleContainer.Handle; ptr14 = new System.IntPtr((void*)((byte*)ptr16.ToPointer() + 244)); this.sourceType = new CYNOVIA.Inventor.Fields.SoSFEnum(ptr14, CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);  ptr12 = this.m_HandleContainer.Handle; ptr20 = new System.IntPtr((void*)((byte*)ptr12.ToPointer() + 296)); this.sourceProgram = new CYNOVIA.Inventor.Fields.SoSFFilePathString(ptr20, CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);  ptr18 = this.m_HandleContainer.Handle; ptr16 = new System.IntPtr((void*)((byte*)ptr18.ToPointer() + 416)); this.parameter = new SoMFUniformShaderParameter(ptr16, CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);  
            base.InitializeManagedFields();
        }

        protected internal SoShaderObject(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base (c) {
        }
        protected internal SoShaderObject(System.IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base (CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance) {
            bool fullyConstructed = false;
            try {
                System.IntPtr h;
                global::SoShaderObject* ptr78 = (global::SoShaderObject*) obj.ToPointer(); h = new System.IntPtr(ptr78);
                this.SetUnmanagedHandle(h, false);
                this.InitializeManagedFields();
                fullyConstructed = true;
            } finally {
                if(!fullyConstructed)
                    this.ajvu();
            }
        }
        public void DestroySoShaderObject() {
          System.GC.SuppressFinalize(this);
          this.FinalizeFailedConstruction();
        }
    }
}
