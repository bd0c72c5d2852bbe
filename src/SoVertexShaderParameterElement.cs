/*
 * Gives static access to an accumulated state element that holds vertex shader parameter nodes.
 * Add passes one parameter node into a given SoState, and GetVertexAttribs returns the list the
 * element currently holds. Both turn managed objects into unmanaged handles and call Module1 while
 * holding ConstructorMutex. Each call to GetVertexAttribs returns a new managed SoNodeList filled
 * through CopyFrom.
 */
namespace CYNOVIA.Inventor.Elements {
    using System;
    
    
    /// <summary>
    /// Element to keep track current SoVertexAttrib nodes.
    /// </summary>
    public class SoVertexShaderParameterElement : CYNOVIA.Inventor.Elements.SoAccumulatedElement {
        
        protected void InitializeManagedFields() {
            base.InitializeManagedFields();
        }
        
        /// <summary>
        /// Adds a given SoVertexAttrib to the state.
        /// </summary>
        public static unsafe void Add(CYNOVIA.Inventor.Misc.SoState state, CYNOVIA.Inventor.Nodes.SoVertexShaderParameter vertexAttrib) {
            // The lock keeps the handle lookups and the unmanaged call together, as one step
            // relative to other calls on ConstructorMutex.
            lock (CYNOVIA.Inventor.SoNetBase.ConstructorMutex) {
                System.IntPtr tempIntPtrstate = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(state);
                System.IntPtr tempIntPtrvertexAttrib = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(vertexAttrib);
                // Nothing in this class removes entries; Add only passes the new node together
                // with the state.
                global::Module1.afnv((global::SoState*)tempIntPtrstate.ToPointer(), (global::SoVertexShaderParameter*)tempIntPtrvertexAttrib.ToPointer());
            }
        }
        
        /// <summary>
        /// Returns the list of vertex attributes
        /// </summary>
        public static unsafe CYNOVIA.Inventor.SoNodeList GetVertexAttribs(CYNOVIA.Inventor.Misc.SoState state) {
            CYNOVIA.Inventor.SoNodeList __retValue;
            lock (CYNOVIA.Inventor.SoNetBase.ConstructorMutex) {
                CYNOVIA.Inventor.SoNodeList tmp;
                System.IntPtr tempIntPtrstate = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(state);
                global::SoNodeList* tempC;
                // The unmanaged list pointer is used only inside the lock. A new SoNodeList is
                // created for each call and filled from that pointer with CopyFrom before the lock
                // is released.
                tempC = global::Module1.afnw((global::SoState*)tempIntPtrstate.ToPointer());
                tmp = new CYNOVIA.Inventor.SoNodeList();
                tmp.CopyFrom(tempC);
                __retValue = tmp;
            }
            return __retValue;
        }
        
        protected internal SoVertexShaderParameterElement(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : 
                base(c) {
        }
        
        protected internal unsafe SoVertexShaderParameterElement(System.IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : 
                base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance) {
            // Attaches an existing unmanaged element at obj. The flag stays false if a step
            // throws, and base.Delete then runs in the finally block.
            bool __wasThisPanCreated = false;
            try {
                System.IntPtr tmpInstance;
                global::SoVertexShaderParameterElement* tmpClassInstance;
                tmpClassInstance = ((global::SoVertexShaderParameterElement*)(obj.ToInt64()));
                tmpInstance = new System.IntPtr(tmpClassInstance);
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
            // GC.SuppressFinalize comes first so the finalizer will not run after this explicit
            // delete.
            System.GC.SuppressFinalize(this);
            base.Delete();
        }
        #endregion
    }
}
