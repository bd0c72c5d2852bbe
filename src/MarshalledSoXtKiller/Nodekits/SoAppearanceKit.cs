/*
 * Wraps a native appearance node kit and adds no managed fields of its own. Attaching a native
 * pointer stores the handle and then runs the base field setup. GetClassNodekitCatalog turns the
 * native class catalog pointer into a managed SoNodekitCatalog.
 */
namespace CYNOVIA.Inventor.Nodekits {
    using CYNOVIA.Inventor;
    using CYNOVIA.Inventor.Fields;
    using CYNOVIA.Inventor.Nodes;
    using CYNOVIA.Inventor.Sensors;
    using System;

    public class SoAppearanceKit : SoBaseKit {

        protected override void InitializeManagedFields() {
            base.InitializeManagedFields();
        }

        protected internal SoAppearanceKit(SoNetBase.ConstructorCommand c) : 
                base(c) {
        }

        protected internal unsafe SoAppearanceKit(IntPtr obj, SoNetBase.ConstructorCommand c) : 
                base(SoNetBase.ConstructorCommand.DontCreateInstance) {
            bool __DestructorCalled = false;
            try {
                global::SoAppearanceKit* pcpp = (global::SoAppearanceKit*) obj.ToPointer();
                IntPtr pcreated = (IntPtr) pcpp;
                // Stored before base.InitializeManagedFields so that field setup reads a valid
                // handle. If either call throws, the finally block runs base.__dtor().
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

        // Summary:
        //     Returns the class nodekit catalog.
        public static unsafe SoNodekitCatalog GetClassNodekitCatalog() {
            SoMutex __ctorlock = SoNetBase.ConstructorMutex;
            global::SoNodekitCatalog* tempResult;
            tempResult = Module1.agfc();
            // A null result from Module1.agfc maps to null, not to an empty catalog.
            if (tempResult == null) {
                return null;
            }
            IntPtr pretval = (IntPtr) tempResult;
            return ((SoNodekitCatalog) PanObjectManager.GetManagedObjectFor(pretval, typeof(SoNodekitCatalog)));
        }

        public virtual void __dtor() {
            GC.SuppressFinalize(this);
            base.FinalizeFailedConstruction();
        }
    }
}
