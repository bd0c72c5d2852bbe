/*
 * Wraps a native generation-axis editor object for managed code. One constructor attaches an
 * existing native pointer, and two public constructors build the object through CommonConstructor
 * with a WinForms parent. SetGenAxisFilter forwards two masks to the native object through the
 * stored handle. Each constructor is guarded so that a throw before it finishes runs
 * base.__dtor(). GenAxisMasks lists the mask values, and ALL_GEN_MASK and GRAD_LIST share the
 * value 1.
 */
namespace CYNOVIA.MeshViz.Graph.Editors {
    using CYNOVIA.Inventor;
    using CYNOVIA.Inventor.Fields;
    using CYNOVIA.Inventor.Nodes;
    using CYNOVIA.Inventor.Sensors;
    using System;
    using System.Windows.Forms;

    // Summary:
    //     This editor allows you to change the values of the generation axis.
    public class PoXtGenAxisEditor : PoXtCartesianAxisEditor {
        protected override void InitializeManagedFields() {
            base.InitializeManagedFields();
        }

        protected internal PoXtGenAxisEditor(SoNetBase.ConstructorCommand c) : 
                base(c) {
        }

        /// <summary>
        /// Attaches an already existing native object. The handle is stored first because
        /// InitializeManagedFields reads it. __DestructorCalled becomes true only after both steps,
        /// so an exception from either one makes the finally block call base.__dtor().
        /// </summary>
        protected internal unsafe PoXtGenAxisEditor(IntPtr obj, SoNetBase.ConstructorCommand c) : 
                base(SoNetBase.ConstructorCommand.DontCreateInstance) {
            bool __DestructorCalled = false;
            try {
                global::PoXtGenAxisEditor* pcpp = (global::PoXtGenAxisEditor*) obj.ToPointer();
                IntPtr pcreated = (IntPtr) pcpp;
                this.SetUnmanagedHandle(pcreated, false);
                base.InitializeManagedFields();
                __DestructorCalled = true;
            }
            finally {
                if (!__DestructorCalled) {
                    base.__dtor();
                }
            }
        }

        /// <summary>
        /// The name goes to CommonConstructor together with true. The same guard as above calls
        /// base.__dtor() if CommonConstructor throws.
        /// </summary>
        public PoXtGenAxisEditor(Control parent, string name) : 
                base(SoNetBase.ConstructorCommand.DontCreateInstance) {
            bool __DestructorCalled = false;
            try {
                this.CommonConstructor(parent, name, true);
                __DestructorCalled = true;
            }
            finally {
                if (!__DestructorCalled) {
                    base.__dtor();
                }
            }
        }

        /// <summary>
        /// Same as the two-argument constructor, but with a null name.
        /// </summary>
        public PoXtGenAxisEditor(Control parent) : 
                base(SoNetBase.ConstructorCommand.DontCreateInstance) {
            bool __DestructorCalled = false;
            try {
                this.CommonConstructor(parent, null, true);
                __DestructorCalled = true;
            }
            finally {
                if (!__DestructorCalled) {
                    base.__dtor();
                }
            }
        }

        /// <summary>
        /// Both masks reach Module1.adwy unchanged. GenAxisMasks members are int, so callers cast
        /// them to uint, e.g. (uint)GenAxisMasks.ALL_GEN_MASK gives 1.
        /// </summary>
        public unsafe void SetGenAxisFilter(uint inclusionMask, 
                uint exclusionMask) {
            IntPtr p_handle_private = this.m_HandleContainer.Handle;
            global::PoXtGenAxisEditor* cpp_this;
            cpp_this = ((global::PoXtGenAxisEditor*) p_handle_private.ToPointer());
            Module1.adwy(cpp_this, inclusionMask, exclusionMask);
        }

        public virtual void __dtor() {
            GC.SuppressFinalize(this);
            base.FinalizeFailedConstruction();
        }

        /// <summary>
        /// ALL_GEN_MASK and GRAD_LIST both equal 1, so a value read back as GenAxisMasks cannot
        /// tell them apart.
        /// </summary>
        public enum GenAxisMasks : int {
            ALL_GEN_MASK = 1,
            GRAD_LIST = 1,
            NO_GEN_MASK = 0,
        }
    }
}
