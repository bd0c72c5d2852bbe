/*
 * Wraps a native tadpole particle-motion object for managed code and exposes four of its fields as
 * managed field objects, each placed at a fixed byte offset inside the native instance. A wrapper
 * is made either through the command-only constructor or by adopting an existing native pointer.
 * In the adopting path the handle is set first, then InitializeManagedFields wraps the fields, and
 * any failure runs cleanup before the exception leaves. The node kit catalog is fetched from
 * native code while holding the shared constructor lock.
 */
namespace CYNOVIA.MeshViz.Data {
using System;
using System.Runtime.InteropServices;
using CYNOVIA.Inventor;

    public unsafe class PoStreamTadpoleMotion : CYNOVIA.MeshViz.Data.PoStreamParticleMotion {
        public CYNOVIA.Inventor.Fields.SoSFFloat width;
        public CYNOVIA.Inventor.Fields.SoSFFloat lengthFactor;
        public CYNOVIA.Inventor.Fields.SoSFColor backColor;
        public CYNOVIA.Inventor.Fields.SoSFColor particleColor;
        /// <summary>
        /// This hides the base version rather than overriding it, so the constructor calls this one
        /// directly and it walks up the chain itself. The handle must already be set, because each
        /// field address is the native handle plus a fixed byte offset.
        /// </summary>
        protected new void InitializeManagedFields() { 
            IntPtr ptr36; IntPtr ptr38; IntPtr ptr40; IntPtr ptr42; 
            IntPtr ptr44 = this.m_HandleContainer.Handle; ptr42 = new System.IntPtr((void*)((byte*)ptr44.ToPointer() + 2044)); this.width = new CYNOVIA.Inventor.Fields.SoSFFloat(ptr42, CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);  ptr40 = this.m_HandleContainer.Handle; ptr38 = new System.IntPtr((void*)((byte*)ptr40.ToPointer() + 2080)); this.lengthFactor = new CYNOVIA.Inventor.Fields.SoSFFloat(ptr38, CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);  ptr36 = this.m_HandleContainer.Handle; ptr44 = new System.IntPtr((void*)((byte*)ptr36.ToPointer() + 2116)); this.backColor = new CYNOVIA.Inventor.Fields.SoSFColor(ptr44, CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);  ptr42 = this.m_HandleContainer.Handle; ptr40 = new System.IntPtr((void*)((byte*)ptr42.ToPointer() + 2160)); this.particleColor = new CYNOVIA.Inventor.Fields.SoSFColor(ptr40, CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);  
            base.InitializeManagedFields();
        }
        public static unsafe CYNOVIA.Inventor.Nodekits.SoNodekitCatalog GetClassNodekitCatalog() {
            lock (CYNOVIA.Inventor.SoNetBase.ConstructorMutex) {
            // A null native catalog gives null; otherwise PanObjectManager supplies the managed
            // wrapper for that pointer.
            System.IntPtr dstPtr; global::SoNodekitCatalog* local_result2;local_result2 = Module1.aeft(); if(local_result2 == null)   {   return null; } else       dstPtr = new System.IntPtr((void*)local_result2);       return (CYNOVIA.Inventor.Nodekits.SoNodekitCatalog) CYNOVIA.Inventor.PanObjectManager.GetManagedObjectFor(dstPtr, typeof(CYNOVIA.Inventor.Nodekits.SoNodekitCatalog)); 
            }
        }

        protected internal PoStreamTadpoleMotion(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base (c) {
        }
        /// <summary>
        /// Passes DontCreateInstance so the base makes no native object of its own; the given
        /// pointer is adopted instead.
        /// </summary>
        protected internal PoStreamTadpoleMotion(System.IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base (CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance) {
            bool fullyConstructed = false;
            try {
                System.IntPtr h;
                global::PoStreamTadpoleMotion* ptr20 = (global::PoStreamTadpoleMotion*) obj.ToPointer(); h = new System.IntPtr(ptr20);
                this.SetUnmanagedHandle(h, false);
                this.InitializeManagedFields();
                fullyConstructed = true;
            } finally {
                if(!fullyConstructed)
                    this.akjn();
            }
        }
        public void DestroyPoStreamTadpoleMotion() {
          System.GC.SuppressFinalize(this);
          this.Finalize();
        }
    }
}
