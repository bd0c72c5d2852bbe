namespace CYNOVIA.Inventor.VRMLnodes {
    using CYNOVIA.Inventor;
    using CYNOVIA.Inventor.Fields;
    using CYNOVIA.Inventor.Nodes;
    using CYNOVIA.Inventor.Sensors;
    using System;

    // Summary:
    //     The VRMLCone node is a geometric node that represents a cone, whose central
    //     axis is aligned with the y-axis.
    //
    // Description:
    //     The fields can be used to specify a cone without the sides, the bottom, or
    //     open-ended. The SoVRMLCone node is equivalent to the VRML 2.0 Cone node. For
    //     more details on using this node, please refer to the VRML 2.0 Cone node
    //     documentation.
    public class SoVRMLCone : SoVRMLGeometry {
        public SoSFFloat bottomRadius;

        public SoSFFloat height;

        public SoSFBool side;

        public SoSFBool bottom;

        public SoSFBool solid;

        /// <summary>
        /// The fields are wrapped at byte offsets 272, 308, 344, 380 and 416, each 36 bytes apart.
        /// These must match the native layout.
        /// </summary>
        protected unsafe override void InitializeManagedFields() {
            IntPtr psolid;
            IntPtr pbottom;
            IntPtr pside;
            IntPtr pheight;
            IntPtr pbottomRadius;
            {
                byte* tempThis = (byte*) this.m_HandleContainer.Handle.ToPointer();
                pbottomRadius = (IntPtr) (tempThis + 272);
            }
            this.bottomRadius = new SoSFFloat(pbottomRadius, SoNetBase.ConstructorCommand.CreateFromInstance);
            {
                byte* tempThis_1 = (byte*) this.m_HandleContainer.Handle.ToPointer();
                pheight = (IntPtr) (tempThis_1 + 308);
            }
            this.height = new SoSFFloat(pheight, SoNetBase.ConstructorCommand.CreateFromInstance);
            {
                byte* tempThis_2 = (byte*) this.m_HandleContainer.Handle.ToPointer();
                pside = (IntPtr) (tempThis_2 + 344);
            }
            this.side = new SoSFBool(pside, SoNetBase.ConstructorCommand.CreateFromInstance);
            {
                byte* tempThis_3 = (byte*) this.m_HandleContainer.Handle.ToPointer();
                pbottom = (IntPtr) (tempThis_3 + 380);
            }
            this.bottom = new SoSFBool(pbottom, SoNetBase.ConstructorCommand.CreateFromInstance);
            {
                byte* tempThis_4 = (byte*) this.m_HandleContainer.Handle.ToPointer();
                psolid = (IntPtr) (tempThis_4 + 416);
            }
            this.solid = new SoSFBool(psolid, SoNetBase.ConstructorCommand.CreateFromInstance);
            // Own fields first, then the SoVRMLGeometry chain.
            base.InitializeManagedFields();
        }

        protected internal SoVRMLCone(SoNetBase.ConstructorCommand c) : 
                base(c) {
        }

        protected internal unsafe SoVRMLCone(IntPtr obj, SoNetBase.ConstructorCommand c) : 
                base(SoNetBase.ConstructorCommand.DontCreateInstance) {
            bool __DestructorCalled = false;
            try {
                global::SoVRMLCone* pcpp = (global::SoVRMLCone*) obj.ToPointer();
                IntPtr pcreated = (IntPtr) pcpp;
                this.SetUnmanagedHandle(pcreated, false);
                // This calls the virtual override, so all five fields are wrapped. The handle set
                // on the line above must come first.
                this.InitializeManagedFields();
                __DestructorCalled = true;
            }
            finally {
                if (!__DestructorCalled) {
                    base.__dtor();
                }
            }
        }

        public virtual void __dtor() {
            GC.SuppressFinalize(this);
            base.FinalizeFailedConstruction();
        }
    }
}
