namespace CYNOVIA.Inventor.Nodes {
    using CYNOVIA.Inventor;
    using CYNOVIA.Inventor.Fields;
    using CYNOVIA.Inventor.Nodes;
    using CYNOVIA.Inventor.Sensors;
    using System;

    // Summary:
    //     Image background node.
    //
    // Description:
    //     Unlike other nodes in the background group, this one inherits SoBackground.
    //
    //     The filename field in this node allows you to specify an image file to read
    //     as an image to use in the background. The image field in this node allows
    //     you to specify an image inline. The style field in this node allows you to
    //     specify the placement of the image and how it is textured. Possible values
    //     for style are:
    //
    //     NONE - do not render image. CENTER - center image at middle of screen.
    //     LOWER_LEFT, UPPER_LEFT, UPPER_RIGHT, LOWER_RIGHT - same as CENTER, but with
    //     another placement of the image. TILE - image is tiled multiple times across
    //     the screen. STRETCH - image is expanded or contracted to fill the screen
    //     exactly.
    //
    //     For details, please look at the Open Inventor C++ references on SoImageBackground.
    public class SoImageBackground : SoBackground {
        /// <summary>
        /// These are the values for the style field, from NONE (0) to TILE (7). The enum carries no
        /// range check when assigned.
        /// </summary>
        public enum Styles : int {
            STRETCH = 6,
            LOWER_RIGHT = 5,
            UPPER_RIGHT = 4,
            UPPER_LEFT = 3,
            LOWER_LEFT = 2,
            TILE = 7,
            CENTER = 1,
            NONE = 0,
        }

        public SoSFFilePathString filename;

        public SoSFImage image;

        public SoSFEnum style;

        /// <summary>
        /// The fields are wrapped at byte offsets 208, 328 and 420. These must match the native
        /// layout, or each wrapper points into the wrong field.
        /// </summary>
        protected unsafe override void InitializeManagedFields() {
            IntPtr pstyle;
            IntPtr pimage;
            IntPtr pfilename;
            {
                byte* tempThis = (byte*) this.m_HandleContainer.Handle.ToPointer();
                pfilename = (IntPtr) (tempThis + 208);
            }
            this.filename = new SoSFFilePathString(pfilename, SoNetBase.ConstructorCommand.CreateFromInstance);
            {
                byte* tempThis_1 = (byte*) this.m_HandleContainer.Handle.ToPointer();
                pimage = (IntPtr) (tempThis_1 + 328);
            }
            this.image = new SoSFImage(pimage, SoNetBase.ConstructorCommand.CreateFromInstance);
            {
                byte* tempThis_2 = (byte*) this.m_HandleContainer.Handle.ToPointer();
                pstyle = (IntPtr) (tempThis_2 + 420);
            }
            this.style = new SoSFEnum(pstyle, SoNetBase.ConstructorCommand.CreateFromInstance);
            // Own fields first, then SoBackground and its base chain.
            base.InitializeManagedFields();
        }

        protected internal SoImageBackground(SoNetBase.ConstructorCommand c) : 
                base(c) {
        }

        protected internal unsafe SoImageBackground(IntPtr obj, SoNetBase.ConstructorCommand c) : 
                base(SoNetBase.ConstructorCommand.DontCreateInstance) {
            bool __DestructorCalled = false;
            try {
                global::SoImageBackground* pcpp = (global::SoImageBackground*) obj.ToPointer();
                IntPtr pcreated = (IntPtr) pcpp;
                this.SetUnmanagedHandle(pcreated, false);
                // This calls the virtual override, so filename, image and style are wrapped after
                // the handle is set.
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
