/*
 * Wraps a native Windows print monitor. It attaches a vectorize action, a node or path to apply it
 * to, and dialog filtering masks, all forwarded to native calls. A managed action passed to
 * SetAction is held by a normal GCHandle so it stays reachable while the native side uses it. The
 * handle is replaced on each SetAction call and freed in DisposeInternal. The presentation and
 * dialog masks are bit values whose grouped members are ORs of single bits.
 */
namespace CYNOVIA.HardCopy.Editors {
using System;
using System.Runtime.InteropServices;
using CYNOVIA.Inventor.Misc;
using CYNOVIA.Inventor.Win;
using CYNOVIA.Inventor.Actions;
using CYNOVIA.Inventor;
using CYNOVIA.Inventor.Nodes;

#pragma warning disable 108, 114

public class PoPrintMonitor : SoWinComponent {
    #region Class dependent Properties

    /// <summary>
    /// TOGGLE_FOLD is 0, so it cannot be detected by testing bits; compare the whole value instead.
    /// </summary>
    public enum Presentations {
            TOGGLE_UNFOLD = 0x00000001,
            TOGGLE_FOLD   = 0x00000000,
            LABEL_UNFOLD  = 0x00000002,
    };

    /// <summary>
    /// Group masks are ORs of their members: GEOMETRY 0x1e is 0x10 | 0x08 | 0x04 | 0x02, BACKGROUND
    /// 0x300 is 0x200 | 0x100, BORDER 0xc0 is 0x80 | 0x40, and PRINT_REGULATION works out to
    /// 0x7C00. ALL_PRINT_MASK 0x1FFFF covers bits 0 through 16.
    /// </summary>
    public enum PrintDialogMasks {
            ALL_PRINT_MASK        = 0x0001FFFF,
            NO_PRINT_MASK         = 0x00000000,
            COLOR_PRIORITY        = 0x00010000,
            PEN_DESCRIPTION       = 0x00008000,
            MITER_LIMIT           = 0x00004000,
            LINE_JOIN_STYLE       = 0x00002000,
            LINE_END_STYLE        = 0x00001000,
            TRANSLATION_METHOD    = 0x00000800,
            PRINT_REGULATION      = LINE_END_STYLE | LINE_JOIN_STYLE | MITER_LIMIT | TRANSLATION_METHOD | NOMINAL_WIDTH,
            NOMINAL_WIDTH         = 0x00000400,
            BACKGROUND            = 0x00000300,
            BACKGROUND_COLOR      = 0x00000200,
            BACKGROUND_SET        = 0x00000100,
            BORDER                = 0x000000c0,
            BORDER_COLOR          = 0x00000080,
            BORDER_WIDTH          = 0x00000040,
            ORIENTATION           = 0x00000020,
            GEOMETRY              = 0x0000001e,
            GEOMETRY_POS_Y        = 0x00000010,
            GEOMETRY_POS_X        = 0x00000008,
            GEOMETRY_HEIGHT       = 0x00000004,
            GEOMETRY_WIDTH        = 0x00000002,
            UNIT                  = 0x00000001,
    };

    #endregion

    #region Class dependent Methods

    /// <summary>
    /// Strong GCHandle on the last non-null action passed to SetAction, keeping that managed object
    /// reachable; unallocated when no action is held.
    /// </summary>
    System.Runtime.InteropServices.GCHandle
    m_setAction_action_StrongReference;

    /// <summary>
    /// Frees the action handle only while m_hasDispose is false, so a repeated dispose does not
    /// free it twice, and then always runs the base dispose.
    /// </summary>
    protected override void DisposeInternal([MarshalAs(UnmanagedType.U1)] bool disposingManaged) {
        if (m_hasDispose == false)
        {
            if (m_setAction_action_StrongReference.IsAllocated)
            {
                m_setAction_action_StrongReference.Free();
            }
        }
        base.DisposeInternal(disposingManaged);
    }

    protected new void InitializeManagedFields() {
        base.InitializeManagedFields();
    }

    /// <summary>
    /// Frees any previous handle before pinning the new action, so at most one handle is ever held.
    /// A null action leaves none allocated. isDestroyed is converted to 1 or 0 for the native call.
    /// </summary>
    public unsafe void SetAction(SoVectorizeAction action, [MarshalAs(UnmanagedType.U1)] bool isDestroyed) {
        if (m_setAction_action_StrongReference.IsAllocated)
        {
            m_setAction_action_StrongReference.Free();
        }
        if (action != null)
        {
            m_setAction_action_StrongReference = GCHandle.Alloc(action, GCHandleType.Normal);
        }
        IntPtr action_ptr = SoNetBase.GetUnmanagedHandle(action);
        int isDestroyedi;
        if (isDestroyed) {
            isDestroyedi = 1;
        } else {
            isDestroyedi = 0;
        }
        IntPtr m_out_ptr = m_HandleContainer.Handle;
        LexerBase.PoPrintMonitorSetAction((global::PoPrintMonitor*)m_out_ptr.ToPointer(), (global::SoVectorizeAction*)action_ptr.ToPointer(), isDestroyedi);
    }

    /// <summary>
    /// Selects a node as the target; an overload below takes a path instead, and both call the
    /// native SetApply.
    /// </summary>
    public unsafe void SetApply(SoNode node) {
        IntPtr node_ptr = SoNetBase.GetUnmanagedHandle(node);
        IntPtr m_out_ptr = m_HandleContainer.Handle;
        LexerBase.PoPrintMonitorSetApply((global::PoPrintMonitor*)m_out_ptr.ToPointer(), (global::SoNode*)node_ptr.ToPointer());
    }

    public unsafe void SetApply(SoPath path) {
        IntPtr path_ptr = SoNetBase.GetUnmanagedHandle(path);
        IntPtr m_out_ptr = m_HandleContainer.Handle;
        LexerBase.PoPrintMonitorSetApply((global::PoPrintMonitor*)m_out_ptr.ToPointer(), (global::SoPath*)path_ptr.ToPointer());
    }

    /// <summary>
    /// Raw uint masks built from PrintDialogMasks. For example, inclusion BORDER is 0xc0, covering
    /// the border colour and width.
    /// </summary>
    public unsafe void SetPrintFilter(uint inclusionMask, uint exclusionMask) {
        IntPtr m_out_ptr = m_HandleContainer.Handle;
        LexerBase.PoPrintMonitorSetPrintFilter((global::PoPrintMonitor*)m_out_ptr.ToPointer(), inclusionMask, exclusionMask);
    }

    /// <summary>
    /// Casts the native integer straight to Presentations, for example 2 becomes LABEL_UNFOLD.
    /// </summary>
    public unsafe PoPrintMonitor.Presentations GetPresentation() {
        IntPtr m_out_ptr = m_HandleContainer.Handle;
        return (PoPrintMonitor.Presentations)LexerBase.PoPrintMonitorGetPresentation((global::PoPrintMonitor*)m_out_ptr.ToPointer());
    }

    protected internal PoPrintMonitor(SoNetBase.ConstructorCommand c) : base(c) {
    }

    /// <summary>
    /// Adopts an existing native monitor without owning it.
    /// </summary>
    protected internal unsafe PoPrintMonitor(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance) {
        bool constructorFinished = false;
        try
        {
            global::PoPrintMonitor* clone_ptr = (global::PoPrintMonitor*)obj.ToPointer();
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
    /// Suppresses finalization before the base cleanup.
    /// </summary>
    public new void CleanUpPreConstruction() {
        GC.SuppressFinalize(this);
        base.CleanUpPreConstruction();
    }

    #endregion
}
}
