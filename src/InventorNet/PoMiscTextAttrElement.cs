/*
 * Provides static Set and Get accessors for a text-attribute element kept in a traversal state,
 * plus a constructor that adopts an existing native element. Both accessors turn their managed
 * arguments into native handles and call native code while holding SoNetBase.ConstructorMutex. Get
 * maps the native result back to its managed PbMiscTextAttr wrapper.
 */
namespace CYNOVIA.MeshViz.Elements { 

using System;
using CYNOVIA.Inventor;
using CYNOVIA.Inventor.Elements;
using CYNOVIA.Inventor.Nodes;
using CYNOVIA.Inventor.Misc;
using CYNOVIA.MeshViz.Graph;

public class PoMiscTextAttrElement : SoReplacedElement {

    #region Functions

    protected void InitializeManagedFields() {
        base.InitializeManagedFields();
    }

    #region Methods

    /// <summary>
    /// Passes the state, node and attribute object by their native handles and returns nothing. The
    /// lock serializes this call with any other code that takes the same mutex.
    /// </summary>
    public static unsafe void Set(SoState state, SoNode node, PbMiscTextAttr miscTextAttr) {

        lock (SoNetBase.ConstructorMutex) {
            Module1.aend((global::SoState*) SoNetBase.GetUnmanagedHandle(state).ToPointer(),
                         (global::SoNode*) SoNetBase.GetUnmanagedHandle(node).ToPointer(),
                         (global::PbMiscTextAttr*) SoNetBase.GetUnmanagedHandle(miscTextAttr).ToPointer());
        }
    }

    public static unsafe PbMiscTextAttr Get(SoState state) {

        lock (SoNetBase.ConstructorMutex) {

            global::PbMiscTextAttr* __Result__;
            __Result__ = Module1.aene((global::SoState*) SoNetBase.GetUnmanagedHandle(state).ToPointer());

            // When the state yields a null native pointer, null is returned rather than a wrapper.
            if (__Result__ == null) {
                return null;
            }

            return (PbMiscTextAttr) PanObjectManager.GetManagedObjectFor((IntPtr) __Result__, typeof(CYNOVIA.MeshViz.Graph.PbMiscTextAttr));
        }
    }

    #region Constructor/Destructor

    protected internal unsafe PoMiscTextAttrElement(SoNetBase.ConstructorCommand c) : base(c) {
    }

    protected internal unsafe PoMiscTextAttrElement(IntPtr obj, SoNetBase.ConstructorCommand c)
           : base(SoNetBase.ConstructorCommand.DontCreateInstance) {

        bool ___Tmp__Suceess = false;

        try {
            // The handle must be attached before InitializeManagedFields; if either step throws,
            // the finally block disposes through the base class.
            this.SetUnmanagedHandle(new IntPtr((global::PoMiscTextAttrElement*) obj.ToPointer()), false);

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
    #region Destructor

    public void Dispose() {

        System.GC.SuppressFinalize(this);
        this.FinalizeFailedConstruction();
    }

    #endregion
    #endregion
    #region Strong Reference Management

    #endregion
    #endregion
}
}
