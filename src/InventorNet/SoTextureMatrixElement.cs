/*
 * Static accessors for the texture matrix element of a traversal state. Get returns the matrix for
 * a texture unit, and MakeIdentity passes a state and a node to native code. Every call turns its
 * arguments into native handles and runs under SoNetBase.ConstructorMutex. Matrix results are
 * turned into SbMatrix values by SbMatrix.marshall.
 */
namespace CYNOVIA.Inventor.Elements { 

using System;
using CYNOVIA.Inventor;
using CYNOVIA.Inventor.Misc;
using CYNOVIA.Inventor.Nodes;

public class SoTextureMatrixElement : SoAccumulatedElement {

    #region Functions

    protected void InitializeManagedFields() {
        base.InitializeManagedFields();
    }

    #region Methods

    public static unsafe SbMatrix Get(SoState state, int unit) {

        lock (SoNetBase.ConstructorMutex) {
            // The unit index goes to native code unchecked.
            return SbMatrix.marshall(new IntPtr(Module1.afmg((global::SoState*) SoNetBase.GetUnmanagedHandle(state).ToPointer(), unit)));
        }
    }

    /// <summary>
    /// Shortcut for unit 0, so Get(state) matches Get(state, 0).
    /// </summary>
    public static unsafe SbMatrix Get(SoState state) {

        lock (SoNetBase.ConstructorMutex) {
            return SbMatrix.marshall(new IntPtr(Module1.afmg((global::SoState*) SoNetBase.GetUnmanagedHandle(state).ToPointer(), 0)));
        }
    }

    public static unsafe void MakeIdentity(SoState state, SoNode node) {

        lock (SoNetBase.ConstructorMutex) {
            // Returns nothing; the lock is held for the whole native call.
            Module1.afmb((global::SoState*) SoNetBase.GetUnmanagedHandle(state).ToPointer(), (global::SoNode*) SoNetBase.GetUnmanagedHandle(node).ToPointer());
        }
    }

    #region Constructor/Destructor

    protected internal SoTextureMatrixElement(SoNetBase.ConstructorCommand c) : base(c) {
    }

    protected internal unsafe SoTextureMatrixElement(IntPtr obj, SoNetBase.ConstructorCommand c)
           : base(SoNetBase.ConstructorCommand.DontCreateInstance) {

        bool ___Tmp__Suceess = false;

        try {
            this.SetUnmanagedHandle(new IntPtr((global::SoTextureMatrixElement*) obj.ToPointer()), false);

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
    #endregion
    #region Strong Reference Management

    #endregion
    #region Implementation of interface IDisposable

    public void Dispose() {

        System.GC.SuppressFinalize(this);
        this.FinalizeFailedConstruction();
    }

    #endregion
    #endregion
}
}
