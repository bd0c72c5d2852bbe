/*
 * Wraps a native background node with no fields of its own. Its constructors either pass a command
 * to the base or attach an existing native pointer, calling base.__dtor() if that attachment
 * throws.
 */
namespace CYNOVIA.Inventor.Nodes {
    using CYNOVIA.Inventor;
    using CYNOVIA.Inventor.Fields;
    using CYNOVIA.Inventor.Nodes;
    using CYNOVIA.Inventor.Sensors;
    using System;

    public class SoBackground : SoNode {

        protected override void InitializeManagedFields() {
            base.InitializeManagedFields();
        }

        protected internal SoBackground(SoNetBase.ConstructorCommand c) : 
                base(c) {
        }

        protected internal unsafe SoBackground(IntPtr obj, SoNetBase.ConstructorCommand c) : 
                base(SoNetBase.ConstructorCommand.DontCreateInstance) {
            bool __DestructorCalled = false;
            try {
                global::SoBackground* pcpp = (global::SoBackground*) obj.ToPointer();
                IntPtr pcreated = (IntPtr) pcpp;
                // The handle has to be in place before base.InitializeManagedFields runs, since
                // field setup works from it.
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

        public virtual void __dtor() {
            GC.SuppressFinalize(this);
            base.FinalizeFailedConstruction();
        }
    }
}
