/*
 * Wraps a native VRML interpolator node, from which SoVRMLTimeTrigger derives. EvaluateWrapper
 * resolves the output object's native handle and passes it, together with this node's own pointer,
 * to Module1.afvv. The pointer constructor binds an existing native node and destroys the wrapper
 * if setup throws.
 */
namespace CYNOVIA.Inventor.VRMLnodes {
    using System;
    using CYNOVIA.Inventor;
    using CYNOVIA.Inventor.Fields;
    using CYNOVIA.Inventor.Misc;
    using CYNOVIA.Inventor.Nodes;

    public class SoVRMLInterpolator : SoVRMLNode {
        /// <summary>
        /// Declared override, so a subclass's new InitializeManagedFields hides it rather than
        /// replacing it for calls through a base-typed reference.
        /// </summary>
        protected override void InitializeManagedFields() {
            base.InitializeManagedFields();
        }

        public void EvaluateWrapper(SoVRMLInterpOutput interp) {
            IntPtr p0_Argument = SoNetBase.GetUnmanagedHandle(interp);
            unsafe { Module1.afvv((global::SoVRMLInterpolator*)m_HandleContainer.Handle.ToPointer(), (global::SoVRMLInterpOutput*)p0_Argument.ToPointer()); }
        }

        protected internal SoVRMLInterpolator(SoNetBase.ConstructorCommand c) : base(c) {}
        protected internal unsafe SoVRMLInterpolator(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance) {
            bool constructed = false;
            try {
                SetUnmanagedHandle(new IntPtr((void*) (global::SoVRMLInterpolator*) obj), false);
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
