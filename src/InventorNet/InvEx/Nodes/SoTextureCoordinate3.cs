/*
 * Wraps the native SoTextureCoordinate3 node, exposing its point list and forceSending flag as
 * field wrappers. InitializeManagedFields builds both from fixed byte offsets into the native
 * object, then runs the base setup. The pointer constructor binds an existing node and destroys
 * the wrapper on failure.
 */
namespace CYNOVIA.Inventor.Nodes {
    using System;
    using CYNOVIA.Inventor;
    using CYNOVIA.Inventor.Fields;
    using CYNOVIA.Inventor.Misc;

    public class SoTextureCoordinate3 : SoNode {
        public SoMFVec3f point;
        public SoSFBool forceSending;
        protected unsafe new void InitializeManagedFields() {
            // Offsets 208 and 268 must match the native layout; point starts 60 bytes before
            // forceSending.
            IntPtr tempPtr0 = new IntPtr((void*)( (IntPtr) m_HandleContainer.Handle + 208 ) );
            point = new SoMFVec3f(tempPtr0, SoNetBase.ConstructorCommand.CreateFromInstance);

            IntPtr tempPtr1 = new IntPtr((void*)( (IntPtr) m_HandleContainer.Handle + 268 ) );
            forceSending = new SoSFBool(tempPtr1, SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();

        }


        protected internal SoTextureCoordinate3(SoNetBase.ConstructorCommand c) : base(c) {}
        protected internal unsafe SoTextureCoordinate3(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance) {
            bool constructed = false;
            try {
                SetUnmanagedHandle(new IntPtr((void*) (global::SoTextureCoordinate3*) obj), false);
                InitializeManagedFields();

                constructed = true;
            }
            finally {
                if (!constructed) {
                    base.Destroy();
                }
            }
        }
        public new void Destroy() {
            GC.SuppressFinalize(this);
            base.FinalizeFailedConstruction();
        }
    }
}
