/*
 * Gives managed access to a native volume-rendering-quality state element. Its one setter turns
 * the traversal state, the setting node and the quality node into native pointers and passes all
 * three to a single native call. The class has no managed fields, so adopting a native pointer
 * only sets the handle and runs the base field setup, with akbj as cleanup on failure.
 */
namespace CYNOVIA.VolumeViz.Elements
{
using System;
using System.Runtime.InteropServices;
using CYNOVIA.Inventor;

    public unsafe class SoVolumeRenderingQualityElement : CYNOVIA.Inventor.Elements.SoReplacedElement {
        protected new void InitializeManagedFields() { 
            base.InitializeManagedFields();
        }
        public static unsafe void Set( CYNOVIA.Inventor.Misc.SoState state,  CYNOVIA.Inventor.Nodes.SoNode node,  CYNOVIA.VolumeViz.Nodes.SoVolumeRenderingQuality vrq) {
            _ = CYNOVIA.Inventor.SoNetBase.ConstructorMutex;
            // All three handles are unwrapped before the call, and the quality node is handed over
            // as its native pointer.
            IntPtr ptr22; IntPtr ptr24; IntPtr ptr25 = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(state); ptr24 = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(node); ptr22 = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(vrq); Module1.adkg((global::SoState*)ptr25.ToPointer(),(global::SoNode*)ptr24.ToPointer(),(global::SoVolumeRenderingQuality*)ptr22.ToPointer());
        }

        protected internal SoVolumeRenderingQualityElement(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base (c) {
        }
        protected internal SoVolumeRenderingQualityElement(System.IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base (CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance) {
            bool fullyConstructed = false;
            try {
                System.IntPtr h;
                global::SoVolumeRenderingQualityElement* ptr26 = (global::SoVolumeRenderingQualityElement*) obj.ToPointer(); h = new System.IntPtr(ptr26);
                this.SetUnmanagedHandle(h, false);
                base.InitializeManagedFields();
                fullyConstructed = true;
            } finally {
                if(!fullyConstructed)
                    this.akbj();
            }
        }
        public void DestroySoVolumeRenderingQualityElement() {
          System.GC.SuppressFinalize(this);
          this.FinalizeFailedConstruction();
        }
    }
}
