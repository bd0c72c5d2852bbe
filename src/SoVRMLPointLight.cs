/*
 * Wraps an unmanaged point light node and exposes location, radius and attenuation as managed
 * field objects over fixed offsets inside that node. The pointer-taking constructor attaches an
 * existing node, builds these field objects, and then lets the base class build its own.
 * SoDirectVizPointLight adds its fields first and then calls down into this setup.
 */
namespace CYNOVIA.Inventor.VRMLnodes {
    using System;
    using CYNOVIA.Inventor.Fields;
    
    
    /// <summary>
    /// The VRMLPointLight node defines a point light source at a fixed 3D location.
    /// </summary>
    public class SoVRMLPointLight : CYNOVIA.Inventor.VRMLnodes.SoVRMLLight {
        
        public CYNOVIA.Inventor.Fields.SoSFVec3f location;
        
        public CYNOVIA.Inventor.Fields.SoSFFloat radius;
        
        public CYNOVIA.Inventor.Fields.SoSFVec3f attenuation;
        
        /// <summary>
        /// For a node at address H, location is at H+396, radius at H+440 and attenuation at H+476.
        /// Subclasses reach this method through base.InitializeManagedFields, so it runs for them
        /// as well.
        /// </summary>
        protected unsafe void InitializeManagedFields() {
            System.IntPtr tempIntPtr0;
            System.IntPtr tempIntPtr1;
            System.IntPtr tempIntPtr2;
            System.IntPtr HandleContainerInstance = this.m_HandleContainer.Handle;
            tempIntPtr2 = new System.IntPtr(((byte*)(HandleContainerInstance.ToPointer())) + 396);
            this.location = new CYNOVIA.Inventor.Fields.SoSFVec3f(tempIntPtr2, CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            System.IntPtr HandleContainerInstancelocation = this.m_HandleContainer.Handle;
            tempIntPtr1 = new System.IntPtr(((byte*)(HandleContainerInstancelocation.ToPointer())) + 440);
            this.radius = new CYNOVIA.Inventor.Fields.SoSFFloat(tempIntPtr1, CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            System.IntPtr HandleContainerInstanceradius = this.m_HandleContainer.Handle;
            tempIntPtr0 = new System.IntPtr(((byte*)(HandleContainerInstanceradius.ToPointer())) + 476);
            this.attenuation = new CYNOVIA.Inventor.Fields.SoSFVec3f(tempIntPtr0, CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            // Inherited light fields are built last, from the same handle.
            base.InitializeManagedFields();
        }
        
        protected internal SoVRMLPointLight(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : 
                base(c) {
        }
        
        protected internal unsafe SoVRMLPointLight(System.IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : 
                base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance) {
            // Attaches an existing unmanaged light at obj. If a step throws, the flag stays false
            // and the finally block calls base.Delete.
            bool __wasThisPanCreated = false;
            try {
                System.IntPtr tmpInstance;
                global::SoVRMLPointLight* tmpClassInstance;
                tmpClassInstance = ((global::SoVRMLPointLight*)(obj.ToInt64()));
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
            // Finalization is suppressed before base.Delete so the finalizer does not run for a
            // deleted wrapper.
            System.GC.SuppressFinalize(this);
            base.Delete();
        }
        #endregion
        
    }
}
