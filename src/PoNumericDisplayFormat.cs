/*
 * Wraps an unmanaged numeric display format node and exposes an enum field, formatType, and two
 * short fields, numDecimal and tenPower. Each is a managed field object built over memory at a
 * fixed byte offset inside the unmanaged node. The pointer-taking constructor first attaches the
 * node and then runs InitializeManagedFields, so the field objects point into the node that was
 * just attached. FormatTypes names the values 0 to 2.
 */
namespace CYNOVIA.MeshViz.Nodes {
    using System;
    using CYNOVIA.Inventor.Fields;
    
    
    /// <summary>
    /// Defines a format type for numeric displays.
    /// </summary>
    public class PoNumericDisplayFormat : CYNOVIA.MeshViz.Nodes.PoNode {
        
        public CYNOVIA.Inventor.Fields.SoSFEnum formatType;
        
        public CYNOVIA.Inventor.Fields.SoSFShort numDecimal;
        
        public CYNOVIA.Inventor.Fields.SoSFShort tenPower;
        
        /// <summary>
        /// Each field object is created with CreateFromInstance over an address inside the node.
        /// For a node at address H, formatType sits at H+208, numDecimal at H+260 and tenPower at
        /// H+296. These offsets must match the unmanaged layout; otherwise a wrapper would read and
        /// write whatever bytes lie at that address.
        /// </summary>
        protected unsafe void InitializeManagedFields() {
            System.IntPtr tempIntPtr0;
            System.IntPtr tempIntPtr1;
            System.IntPtr tempIntPtr2;
            System.IntPtr HandleContainerInstance = this.m_HandleContainer.Handle;
            tempIntPtr2 = new System.IntPtr(((byte*)(HandleContainerInstance.ToPointer())) + 208);
            this.formatType = new CYNOVIA.Inventor.Fields.SoSFEnum(tempIntPtr2, CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            System.IntPtr HandleContainerInstanceformatType = this.m_HandleContainer.Handle;
            tempIntPtr1 = new System.IntPtr(((byte*)(HandleContainerInstanceformatType.ToPointer())) + 260);
            this.numDecimal = new CYNOVIA.Inventor.Fields.SoSFShort(tempIntPtr1, CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            System.IntPtr HandleContainerInstancenumDecimal = this.m_HandleContainer.Handle;
            tempIntPtr0 = new System.IntPtr(((byte*)(HandleContainerInstancenumDecimal.ToPointer())) + 296);
            this.tenPower = new CYNOVIA.Inventor.Fields.SoSFShort(tempIntPtr0, CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }
        
        protected internal PoNumericDisplayFormat(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : 
                base(c) {
        }
        
        protected internal unsafe PoNumericDisplayFormat(System.IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : 
                base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance) {
            // The flag stays false if attaching the handle or building the field objects throws,
            // and the finally block then calls base.Delete on the partial wrapper.
            bool __wasThisPanCreated = false;
            try {
                System.IntPtr tmpInstance;
                global::PoNumericDisplayFormat* tmpClassInstance;
                tmpClassInstance = ((global::PoNumericDisplayFormat*)(obj.ToInt64()));
                tmpInstance = new System.IntPtr(tmpClassInstance);
                this.SetUnmanagedHandle(tmpInstance, false);
                // Runs only after SetUnmanagedHandle, because the offsets above are added to the
                // handle that was just attached.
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
        /// Format types.
        /// </summary>
        public enum FormatTypes {
            
            INTEGER_FORMAT = 2,
            
            FLOAT_FORMAT = 1,
            
            AUTO_FORMAT = 0,
        }

        #region Destructor


        public void Delete()
        {
            // GC.SuppressFinalize comes before base.Delete so the finalizer will not run again for
            // this object.
            System.GC.SuppressFinalize(this);
            base.Delete();
        }
        #endregion
        
    }
}
