/*
 * Wraps an unmanaged projection node and exposes its ellipsoid, coordinateSystem and projection
 * settings as three SoSFEnum field objects at fixed offsets inside the node. SbProj4Projection
 * reaches the same kind of settings through getter and setter calls; here each setting is a field
 * object placed directly over the node's memory. The pointer-taking constructor attaches the node
 * before these field objects are built.
 */
namespace CYNOVIA.Inventor.Nodes {
    using System;
    using CYNOVIA.Inventor.Fields;
    
    
    /// <summary>
    /// Defines a PROJ.4 projection to display the terrain.
    /// </summary>
    public class SoGeoProjection : CYNOVIA.Inventor.Nodes.SoProjection {
        
        public CYNOVIA.Inventor.Fields.SoSFEnum ellipsoid;
        
        public CYNOVIA.Inventor.Fields.SoSFEnum coordinateSystem;
        
        public CYNOVIA.Inventor.Fields.SoSFEnum projection;
        
        /// <summary>
        /// For a node at address H, the fields sit at H+572, H+624 and H+676, 52 bytes apart. The
        /// offsets must agree with the unmanaged layout, or the wrappers would address the wrong
        /// memory.
        /// </summary>
        protected unsafe void InitializeManagedFields() {
            System.IntPtr tempIntPtr0;
            System.IntPtr tempIntPtr1;
            System.IntPtr tempIntPtr2;
            System.IntPtr HandleContainerInstance = this.m_HandleContainer.Handle;
            tempIntPtr2 = new System.IntPtr(((byte*)(HandleContainerInstance.ToPointer())) + 572);
            this.ellipsoid = new CYNOVIA.Inventor.Fields.SoSFEnum(tempIntPtr2, CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            System.IntPtr HandleContainerInstanceellipsoid = this.m_HandleContainer.Handle;
            tempIntPtr1 = new System.IntPtr(((byte*)(HandleContainerInstanceellipsoid.ToPointer())) + 624);
            this.coordinateSystem = new CYNOVIA.Inventor.Fields.SoSFEnum(tempIntPtr1, CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            System.IntPtr HandleContainerInstancecoordinateSystem = this.m_HandleContainer.Handle;
            tempIntPtr0 = new System.IntPtr(((byte*)(HandleContainerInstancecoordinateSystem.ToPointer())) + 676);
            this.projection = new CYNOVIA.Inventor.Fields.SoSFEnum(tempIntPtr0, CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            // The base class fields are set up after these three, from the same handle.
            base.InitializeManagedFields();
        }
        
        protected internal SoGeoProjection(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : 
                base(c) {
        }
        
        protected internal unsafe SoGeoProjection(System.IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : 
                base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance) {
            // Attaches an existing unmanaged node at obj. The flag stays false if attaching or
            // field setup throws, and the finally block then calls base.Delete.
            bool __wasThisPanCreated = false;
            try {
                System.IntPtr tmpInstance;
                global::SoGeoProjection* tmpClassInstance;
                tmpClassInstance = ((global::SoGeoProjection*)(obj.ToInt64()));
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
            // GC.SuppressFinalize comes first so the object is not finalized after this explicit
            // delete.
            System.GC.SuppressFinalize(this);
            base.Delete();
        }
        #endregion
    }
}
