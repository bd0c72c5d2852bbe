/*
 * Wraps an unmanaged tube curve object and adds one static lookup, GetClassNodekitCatalog. That
 * method fetches the class node kit catalog pointer from Module1 under ConstructorMutex and maps
 * it to a managed SoNodekitCatalog, or returns null when there is none. The class has no fields of
 * its own, so its InitializeManagedFields only defers to the base class.
 */
namespace CYNOVIA.MeshViz.Graph {
    using System;
    using CYNOVIA.Inventor.Nodekits;
    
    
    /// <summary>
    /// Represents a tube-shaped curve.
    /// </summary>
    public class PoTube : CYNOVIA.MeshViz.Graph.PoCurveLine {
        
        protected void InitializeManagedFields() {
            base.InitializeManagedFields();
        }
        
        protected internal PoTube(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : 
                base(c) {
        }
        
        protected internal unsafe PoTube(System.IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : 
                base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance) {
            // Attaches an existing unmanaged object at obj. If attaching or field setup throws,
            // the flag stays false and base.Delete runs on the partial wrapper.
            bool __wasThisPanCreated = false;
            try {
                System.IntPtr tmpInstance;
                global::PoTube* tmpClassInstance;
                tmpClassInstance = ((global::PoTube*)(obj.ToInt64()));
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
        
        /// <summary>
        /// Returns the node catalog for this class.
        /// </summary>
        public static unsafe CYNOVIA.Inventor.Nodekits.SoNodekitCatalog GetClassNodekitCatalog() {
            CYNOVIA.Inventor.Nodekits.SoNodekitCatalog __retValue;
            lock (CYNOVIA.Inventor.SoNetBase.ConstructorMutex) {
                global::SoNodekitCatalog* retVal;
                retVal = global::Module1.advs();
                // A null pointer ends the call with null and no wrapper is built. Returning from
                // inside the lock still releases the mutex.
                if ((retVal == null)) {
                    return null;
                }
                System.IntPtr tempIntPtrRetVal = new System.IntPtr(retVal);
                // PanObjectManager.GetManagedObjectFor provides the managed object for this
                // pointer, and the result is cast to SoNodekitCatalog.
                __retValue = ((CYNOVIA.Inventor.Nodekits.SoNodekitCatalog)(CYNOVIA.Inventor.PanObjectManager.GetManagedObjectFor(tempIntPtrRetVal, typeof(CYNOVIA.Inventor.Nodekits.SoNodekitCatalog))));
            }
            return __retValue;
        }

        #region Destructor


        public void Delete()
        {
            // Finalization is suppressed first so the object is not finalized after being deleted
            // explicitly.
            System.GC.SuppressFinalize(this);
            base.Delete();
        }
        #endregion
        
    }
}
