/*
 * Exposes a native cylindrical bar node to managed code with one float field, radius, which wraps
 * the native memory at the object's handle plus 1000 bytes. InitializeManagedFields and the
 * pointer-attaching constructor both build that wrapper after the handle is known and before the
 * base fields. GetClassNodekitCatalog returns the native class catalog as a managed object, or
 * null.
 */
namespace CYNOVIA.MeshViz.Graph {
    using CYNOVIA.Inventor;
    using CYNOVIA.Inventor.Fields;
    using CYNOVIA.Inventor.Nodekits;
    using CYNOVIA.Inventor.Nodes;
    using CYNOVIA.Inventor.Sensors;
    using System;
    using System.Windows.Forms;

    public class PoCylindricalBar : PoBar {
        /// <summary>
        /// Wraps native memory instead of holding its own value. It is null until
        /// InitializeManagedFields or the pointer constructor runs.
        /// </summary>
        public SoSFFloat radius;

        protected override unsafe void InitializeManagedFields() {
            IntPtr pfield;
            {
                byte* tempThis = (byte*) this.m_HandleContainer.Handle.ToPointer();
                pfield = (IntPtr) (tempThis + 1000);
            }
            this.radius = new SoSFFloat(pfield, SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }

        protected internal PoCylindricalBar(SoNetBase.ConstructorCommand c) : 
                base(c) {
        }

        protected internal unsafe PoCylindricalBar(IntPtr obj, SoNetBase.ConstructorCommand c) : 
                base(SoNetBase.ConstructorCommand.DontCreateInstance) {
            bool __DestructorCalled = false;
            try {
                IntPtr pfield;
                global::PoCylindricalBar* pcpp = (global::PoCylindricalBar*) obj.ToPointer();
                IntPtr pcreated = (IntPtr) pcpp;
                // The handle must be set before the offset below is computed from it. A throw
                // anywhere in this block leaves __DestructorCalled false and runs base.__dtor().
                this.SetUnmanagedHandle(pcreated, false);
                {
                    byte* tempThis = (byte*) this.m_HandleContainer.Handle.ToPointer();
                    pfield = (IntPtr) (tempThis + 1000);
                }
                this.radius = new SoSFFloat(pfield, SoNetBase.ConstructorCommand.CreateFromInstance);
                base.InitializeManagedFields();
                __DestructorCalled = true;
            }
            finally {
                if (!__DestructorCalled) {
                    base.__dtor();
                }
            }
        }

        public static unsafe SoNodekitCatalog GetClassNodekitCatalog() {
            SoMutex __ctorlock = SoNetBase.ConstructorMutex;
            global::SoNodekitCatalog* tempResult;
            tempResult = Module1.adqw();
            // A null native catalog gives null instead of a wrapper. Otherwise PanObjectManager
            // supplies the managed SoNodekitCatalog for the pointer.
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
