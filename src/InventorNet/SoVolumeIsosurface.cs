/*
 * Wraps a native volume isosurface shader node, adding a float list of isovalues to the
 * SoVolumeShader fields. In the adopting constructor the isovalues wrapper is built inline at its
 * offset. base.InitializeManagedFields then sets up the shader's own fields, and if anything
 * throws, DestroySoVolumeShader runs.
 */
namespace CYNOVIA.VolumeViz.Nodes {
using System;
using CYNOVIA.Inventor.Fields;

    public unsafe class SoVolumeIsosurface : SoVolumeShader {
        public CYNOVIA.Inventor.Fields.SoMFFloat isovalues;
        protected new void InitializeManagedFields() { 
            IntPtr ptr10;
            IntPtr ptr12 = this.m_HandleContainer.Handle; ptr10 = new System.IntPtr((void*)((byte*)ptr12.ToPointer() + 836)); this.isovalues = new CYNOVIA.Inventor.Fields.SoMFFloat(ptr10, CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);  
            base.InitializeManagedFields();
        }

        protected internal SoVolumeIsosurface(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base (c) {
        }
        protected internal SoVolumeIsosurface(System.IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base (CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance) {
            bool fullyConstructed = false;
            try {
                IntPtr ptr18;System.IntPtr h;
                global::SoVolumeIsosurface* ptr92 = (global::SoVolumeIsosurface*) obj.ToPointer(); h = new System.IntPtr(ptr92);
                this.SetUnmanagedHandle(h, false);
                // Builds the same isovalues wrapper, at the same offset 836, that
                // InitializeManagedFields builds, instead of calling it. The base here is
                // SoVolumeShader, whose setup adds forVolumeOnly and continues up the chain.
                IntPtr ptr10 = this.m_HandleContainer.Handle; ptr18 = new System.IntPtr((void*)((byte*)ptr10.ToPointer() + 836)); this.isovalues = new CYNOVIA.Inventor.Fields.SoMFFloat(ptr18, CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);  
                base.InitializeManagedFields();
                fullyConstructed = true;
            } finally {
                if(!fullyConstructed)
                    this.DestroySoVolumeShader();
            }
        }
        public void DestroySoVolumeIsosurface() {
          System.GC.SuppressFinalize(this);
          this.FinalizeFailedConstruction();
        }
    }
}
