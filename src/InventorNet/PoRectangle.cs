/*
 * Wraps a native graph node with two single 2D-vector fields, p and q, each bound to a fixed byte
 * offset inside the native instance. Instances here are adopted from existing native pointers. The
 * class nodekit catalog is looked up statically under the shared constructor mutex.
 */
namespace CYNOVIA.MeshViz.Graph { 

using System;
using CYNOVIA.Inventor;
using CYNOVIA.Inventor.Fields;
using CYNOVIA.Inventor.Nodekits;

public class PoRectangle : PoGraphMaster {

    public SoSFVec2f p;

    public SoSFVec2f q;

    #region Functions

    /// <summary>
    /// Reads the handle once per field, so it must run after SetUnmanagedHandle; the base class
    /// binds its fields last.
    /// </summary>
    protected unsafe void InitializeManagedFields() {

        IntPtr tmp__TheObject;

        tmp__TheObject = this.m_HandleContainer.Handle;
        this.p = new SoSFVec2f(new IntPtr((byte*) tmp__TheObject.ToPointer() + 680), SoNetBase.ConstructorCommand.CreateFromInstance);

        tmp__TheObject = this.m_HandleContainer.Handle;
        this.q = new SoSFVec2f(new IntPtr((byte*) tmp__TheObject.ToPointer() + 720), SoNetBase.ConstructorCommand.CreateFromInstance);

        base.InitializeManagedFields();
    }

    #region Constructor/Destructor

    protected internal unsafe PoRectangle(SoNetBase.ConstructorCommand c) : base(c) {
    }

    protected internal unsafe PoRectangle(IntPtr obj, SoNetBase.ConstructorCommand c)
           : base(SoNetBase.ConstructorCommand.DontCreateInstance) {

        bool ___Tmp__Suceess = false;

        try {
            this.SetUnmanagedHandle(new IntPtr((global::PoRectangle*) obj.ToPointer()), false);

            this.InitializeManagedFields();

            ___Tmp__Suceess = true;
        }
        finally {
            if (!___Tmp__Suceess) {
                base.Dispose();
            }
        }
    }

    #endregion

    public static unsafe SoNodekitCatalog GetClassNodekitCatalog() {

        lock (SoNetBase.ConstructorMutex) {

            global::SoNodekitCatalog* __Result__;
            __Result__ = Module1.advf();

            // When the native call yields no catalog, null is returned instead of a wrapper.
            if (__Result__ == null) {
                return null;
            }

            return (SoNodekitCatalog) PanObjectManager.GetManagedObjectFor((IntPtr) __Result__, typeof(CYNOVIA.Inventor.Nodekits.SoNodekitCatalog));
        }
    }

    #region Implementation of interface IDisposable

    public void Dispose() {

        System.GC.SuppressFinalize(this);
        this.FinalizeFailedConstruction();
    }

    #endregion
    #endregion
}
}
