/*
 * Wraps an unmanaged square profile node and exposes its width and height as managed float field
 * objects placed at fixed offsets inside that node. The pointer-taking constructor attaches an
 * existing node and then builds the two field objects from its handle. If either step throws, the
 * partly built wrapper is deleted.
 */
namespace CYNOVIA.MeshViz.Nodes {
    using System;
    using CYNOVIA.Inventor.Fields;
    
    
    /// <summary>
    /// Defines a square profile for lines or tubes.
    /// </summary>
    public class PoSquareProfile : CYNOVIA.MeshViz.Nodes.PoProfile {

        public CYNOVIA.Inventor.Fields.SoSFFloat width;
        
        public CYNOVIA.Inventor.Fields.SoSFFloat height;
        
        /// <summary>
        /// For a node at address H, width is built over H+208 and height over H+244, 36 bytes
        /// apart. Both addresses come from the same handle, so the offsets must agree with the
        /// unmanaged layout.
        /// </summary>
        protected unsafe void InitializeManagedFields() {
            System.IntPtr tempIntPtr0;
            System.IntPtr tempIntPtr1;
            System.IntPtr HandleContainerInstance = this.m_HandleContainer.Handle;
            tempIntPtr1 = new System.IntPtr(((byte*)(HandleContainerInstance.ToPointer())) + 208);
            this.width = new CYNOVIA.Inventor.Fields.SoSFFloat(tempIntPtr1, CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            System.IntPtr HandleContainerInstancewidth = this.m_HandleContainer.Handle;
            tempIntPtr0 = new System.IntPtr(((byte*)(HandleContainerInstancewidth.ToPointer())) + 244);
            this.height = new CYNOVIA.Inventor.Fields.SoSFFloat(tempIntPtr0, CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }
        
        protected internal PoSquareProfile(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : 
                base(c) {
        }
        
        protected internal unsafe PoSquareProfile(System.IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : 
                base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance) {
            // Stays false until the handle is set and the fields are built; any exception before
            // that sends the finally block to base.Delete.
            bool __wasThisPanCreated = false;
            try {
                System.IntPtr tmpInstance;
                global::PoSquareProfile* tmpClassInstance;
                tmpClassInstance = ((global::PoSquareProfile*)(obj.ToInt64()));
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
            // Suppressing finalization before base.Delete keeps the finalizer from running for a
            // wrapper that was already deleted explicitly.
            System.GC.SuppressFinalize(this);
            base.Delete();
        }
        #endregion
    }
}
