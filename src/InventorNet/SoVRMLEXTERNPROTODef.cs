/*
 * Managed wrapper around an existing native SoVRMLEXTERNPROTODef object. It only adopts a native
 * pointer, leaves field setup to the base class, and disposes through FinalizeFailedConstruction.
 */
namespace CYNOVIA.Inventor.VRMLnodes { 

using System;
using CYNOVIA.Inventor;
using CYNOVIA.Inventor.Fields;
using CYNOVIA.Inventor.Misc;
using CYNOVIA.Inventor.Actions;

public class SoVRMLEXTERNPROTODef : SoBase {

    #region Functions

    protected void InitializeManagedFields() {
        base.InitializeManagedFields();
    }

    #region Constructor/Destructor

    protected internal SoVRMLEXTERNPROTODef(SoNetBase.ConstructorCommand c) : base(c) {
    }

    protected internal unsafe SoVRMLEXTERNPROTODef(IntPtr obj, SoNetBase.ConstructorCommand c)
           : base(SoNetBase.ConstructorCommand.DontCreateInstance) {

        bool ___Tmp__Suceess = false;

        try {
            // The handle is attached first so the base InitializeManagedFields can read it. On any
            // throw the base Dispose runs before the exception leaves the constructor.
            this.SetUnmanagedHandle(new IntPtr((global::SoVRMLEXTERNPROTODef*) obj.ToPointer()), false);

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
}
}
