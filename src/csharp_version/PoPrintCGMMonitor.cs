/*
 * Wraps a native Windows print monitor specialised for CGM output. The two public constructors
 * create the native component under a parent control and take ownership of it. The name argument
 * may be null, as in the single-argument constructor. SetPrintCGMFilter forwards inclusion and
 * exclusion bit masks, built from PrintCGMMasks, to the native monitor.
 */
namespace CYNOVIA.HardCopy.Editors {
using System;
using System.Windows.Forms;
using CYNOVIA.Inventor.Misc;
using CYNOVIA.Inventor.Win;
using CYNOVIA.Inventor.Actions;
using CYNOVIA.Inventor;

#pragma warning disable 108, 114

public partial class PoPrintCGMMonitor : PoPrintMonitor {
    #region Class dependent Properties

    /// <summary>
    /// Single-bit flags 1, 2 and 4, whose OR gives ALL_PRINT_CGM_MASK, 7. NO_PRINT_CGM_MASK is 0
    /// and selects nothing.
    /// </summary>
    public enum PrintCGMMasks {
            ALL_PRINT_CGM_MASK = 0x00000007,
            NO_PRINT_CGM_MASK  = 0x00000000,
            COLOR_TYPE_MASK    = 0x00000004,
            VERSION_MASK       = 0x00000002,
            BINARY_MASK        = 0x00000001,
    };

    #endregion

    #region Class dependent Methods

    protected new void InitializeManagedFields() {
        base.InitializeManagedFields();
    }

    protected internal PoPrintCGMMonitor(SoNetBase.ConstructorCommand c) : base(c) {
    }

    /// <summary>
    /// Adopts an existing native monitor without ownership, then initialises the managed fields.
    /// </summary>
    protected internal unsafe PoPrintCGMMonitor(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance) {
        bool constructorFinished = false;
        try
        {
            global::PoPrintCGMMonitor* clone_ptr = (global::PoPrintCGMMonitor*)obj.ToPointer();
            IntPtr clone = new IntPtr(clone_ptr);
            SetUnmanagedHandle(clone, false);
            this.InitializeManagedFields();
            constructorFinished = true;
        }
        finally
        {
            if (!constructorFinished)
            {
                this.CleanUpPreConstruction();
            }
        }
    }

    /// <summary>
    /// CommonConstructor receives true, so this wrapper owns the native component it creates.
    /// </summary>
    public PoPrintCGMMonitor(System.Windows.Forms.Control Parent, string name) : base(SoNetBase.ConstructorCommand.DontCreateInstance) {
        bool constructorFinished = false;
        try
        {
            CommonConstructor(Parent, name, true);
            constructorFinished = true;
        }
        finally
        {
            if (!constructorFinished)
            {
                this.CleanUpPreConstruction();
            }
        }
    }

    /// <summary>
    /// Passes a null name; otherwise identical to the two-argument constructor.
    /// </summary>
    public PoPrintCGMMonitor(System.Windows.Forms.Control Parent) : base(SoNetBase.ConstructorCommand.DontCreateInstance) {
        bool constructorFinished = false;
        try
        {
            CommonConstructor(Parent, null, true);
            constructorFinished = true;
        }
        finally
        {
            if (!constructorFinished)
            {
                this.CleanUpPreConstruction();
            }
        }
    }

    /// <summary>
    /// Takes raw uint masks, so callers combine PrintCGMMasks values with | and cast. For example,
    /// BINARY_MASK | VERSION_MASK is 3.
    /// </summary>
    public unsafe void SetPrintCGMFilter(uint inclusionMask, uint exclusionMask) {
        IntPtr m_out_ptr = m_HandleContainer.Handle;
        LexerBase.PoPrintCGMMonitorSetPrintCGMFilter((global::PoPrintCGMMonitor*)m_out_ptr.ToPointer(), inclusionMask, exclusionMask);
    }

    /// <summary>
    /// Suppresses finalization before the base cleanup.
    /// </summary>
    public new void CleanUpPreConstruction() {
        GC.SuppressFinalize(this);
        base.CleanUpPreConstruction();
    }

    #endregion
}
}
