/*
 * Extends the point light wrapper with two more fields of the unmanaged node: name, a multi-valued
 * string field, and shader, a field that holds a node reference. Both field objects are built over
 * fixed offsets in the node. The base class then sets up the inherited light fields.
 */
namespace CYNOVIA.Inventor.DirectViznodes {
    using System;
    using CYNOVIA.Inventor.Fields;
    
    
    /// <summary>
    /// VRML2.0 Point Light node.
    /// </summary>
    public class SoDirectVizPointLight : CYNOVIA.Inventor.VRMLnodes.SoVRMLPointLight {
        
        public CYNOVIA.Inventor.Fields.SoMFString name;
        
        public CYNOVIA.Inventor.Fields.SoSFNode shader;

        /// <summary>
        /// For a node at address H, name wraps H+520 and shader wraps H+580. Both lie beyond the
        /// offsets 396 to 476 that SoVRMLPointLight uses for its own fields.
        /// </summary>
        protected unsafe void InitializeManagedFields() {
            System.IntPtr tempIntPtr0;
            System.IntPtr tempIntPtr1;
            System.IntPtr HandleContainerInstance = this.m_HandleContainer.Handle;
            tempIntPtr1 = new System.IntPtr(((byte*)(HandleContainerInstance.ToPointer())) + 520);
            this.name = new CYNOVIA.Inventor.Fields.SoMFString(tempIntPtr1, CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            System.IntPtr HandleContainerInstancename = this.m_HandleContainer.Handle;
            tempIntPtr0 = new System.IntPtr(((byte*)(HandleContainerInstancename.ToPointer())) + 580);
            this.shader = new CYNOVIA.Inventor.Fields.SoSFNode(tempIntPtr0, CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            // This explicit base call builds location, radius and attenuation after the two fields
            // above.
            base.InitializeManagedFields();
        }
        
        protected internal SoDirectVizPointLight(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : 
                base(c) {
        }
        
        protected internal unsafe SoDirectVizPointLight(System.IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : 
                base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance) {
            // Attaches an existing unmanaged light at obj and builds all five field objects. If
            // any step throws, the flag stays false and base.Delete runs.
            bool __wasThisPanCreated = false;
            try {
                System.IntPtr tmpInstance;
                global::SoDirectVizPointLight* tmpClassInstance;
                tmpClassInstance = ((global::SoDirectVizPointLight*)(obj.ToInt64()));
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
            // Suppressing finalization before base.Delete keeps the finalizer from running on a
            // deleted wrapper.
            System.GC.SuppressFinalize(this);
            base.Delete();
        }
        #endregion
    }
}
