/*
 * Exposes a state element that holds how one-dimensional geometry is interpreted, through static
 * calls. Set stores a value for a node in a given SoState, Get reads the current value back from
 * that state, and GetDefault reports AS_IS without touching any state. Set and Get turn the
 * managed state and node into unmanaged handles and pass them to Module1 entry points while
 * holding SoNetBase.ConstructorMutex. The enum crosses that boundary as an int. Instances are
 * built only around an existing unmanaged pointer, by the internal constructors.
 */
namespace CYNOVIA.MeshViz.Elements {
    using System;
    
    
    /// <summary>
    /// The element that tells how to interpret connectivity of 1D (line, curve) objects.
    /// </summary>
    public class PoMesh1DHintsElement : CYNOVIA.Inventor.Elements.SoReplacedElement {
        
        protected void InitializeManagedFields() {
            base.InitializeManagedFields();
        }
        
        /// <summary>
        /// Utility function for nodes, that sets node as the current replacement node in the state.
        /// </summary>
        public static unsafe void Set(CYNOVIA.Inventor.Misc.SoState state, CYNOVIA.Inventor.Nodes.SoNode node, CYNOVIA.MeshViz.Nodes.PoMesh1DHints.GeomInterpretations geomInterpretation) {
            // Holding ConstructorMutex keeps the handle lookups and the unmanaged call from
            // interleaving with any other wrapper call that takes the same mutex.
            lock (CYNOVIA.Inventor.SoNetBase.ConstructorMutex) {
                System.IntPtr tempIntPtrstate = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(state);
                System.IntPtr tempIntPtrnode = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(node);
                // The enum goes out as its int value, and Get casts the returned int back, so both
                // sides must use the same numbering for GeomInterpretations.
                global::Module1.aemw((global::SoState*)tempIntPtrstate.ToPointer(), (global::SoNode*)tempIntPtrnode.ToPointer(), (int)geomInterpretation);
            }
        }
        
        /// <summary>
        /// Returns specified value for given state.
        /// </summary>
        public static unsafe CYNOVIA.MeshViz.Nodes.PoMesh1DHints.GeomInterpretations Get(CYNOVIA.Inventor.Misc.SoState state) {
            CYNOVIA.MeshViz.Nodes.PoMesh1DHints.GeomInterpretations __retValue;
            lock (CYNOVIA.Inventor.SoNetBase.ConstructorMutex) {
                System.IntPtr tempIntPtrstate = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(state);
                __retValue = (CYNOVIA.MeshViz.Nodes.PoMesh1DHints.GeomInterpretations)global::Module1.aemx((global::SoState*)tempIntPtrstate.ToPointer());
            }
            return __retValue;
        }
        
        /// <summary>
        /// Returns default value for element.
        /// </summary>
        public static CYNOVIA.MeshViz.Nodes.PoMesh1DHints.GeomInterpretations GetDefault() {
            CYNOVIA.MeshViz.Nodes.PoMesh1DHints.GeomInterpretations __retValue;
            lock (CYNOVIA.Inventor.SoNetBase.ConstructorMutex) {
                // The result is a constant, so it is the same whether or not Set has ever been
                // called on any state.
                __retValue = CYNOVIA.MeshViz.Nodes.PoMesh1DHints.GeomInterpretations.AS_IS;
            }
            return __retValue;
        }
        
        protected internal PoMesh1DHintsElement(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : 
                base(c) {
        }
        
        protected internal unsafe PoMesh1DHintsElement(System.IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : 
                base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance) {
            // Wraps an unmanaged element that already exists at obj instead of creating one. The
            // flag becomes true only after every step succeeds, so if anything throws, the finally
            // block calls base.Delete on the partly built wrapper.
            bool __wasThisPanCreated = false;
            try {
                System.IntPtr tmpInstance;
                global::PoMesh1DHintsElement* tmpClassInstance;
                tmpClassInstance = ((global::PoMesh1DHintsElement*)(obj.ToInt64()));
                tmpInstance = new System.IntPtr(tmpClassInstance);
                // The handle is attached before InitializeManagedFields runs, because field setup
                // in this class family reads m_HandleContainer.Handle.
                this.SetUnmanagedHandle(tmpInstance, false);
                this.InitializeManagedFields();
                __wasThisPanCreated = true;
            }
            finally {
                if ((__wasThisPanCreated == false)) {
                    base.Delete();
                }
            }
        }
        
        #region Destructor


        public void Delete()
        {
            // Suppressing finalization first means the finalizer will not run later on a wrapper
            // that has already been deleted explicitly.
            System.GC.SuppressFinalize(this);
            base.Delete();
        }
        #endregion
    }
}
