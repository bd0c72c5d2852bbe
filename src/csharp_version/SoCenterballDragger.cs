/*
 * Wraps a native centerball dragger and exposes its rotation and center fields. Both fields are
 * wrappers built over fixed byte offsets inside the native dragger, 2144 and 2192, before the base
 * class initialises its own fields. The static GetClassNodekitCatalog returns the native class
 * catalog as a managed object, or null when the native side has none.
 */
namespace CYNOVIA.Inventor.Draggers {
using System;
using System.Runtime.InteropServices;
using CYNOVIA.Inventor.Misc;
using CYNOVIA.Inventor;
using CYNOVIA.Inventor.Actions;
using CYNOVIA.Inventor.Details;
using CYNOVIA.Inventor.Nodes;
using CYNOVIA.Inventor.Nodekits;
using CYNOVIA.Inventor.Sensors;
using CYNOVIA.Inventor.Fields;
using CYNOVIA.Inventor.Lists;
using CYNOVIA.Inventor.Elements;
using CYNOVIA.Inventor.Engines;

#pragma warning disable 108, 114

public class SoCenterballDragger : SoDragger {
    /// <summary>
    /// Embedded in the native dragger, so it is valid only while the dragger exists.
    /// </summary>
    public CYNOVIA.Inventor.Fields.SoSFRotation rotation;
    public CYNOVIA.Inventor.Fields.SoSFVec3f center;

    #region Class dependent Methods

    /// <summary>
    /// Each field address is the dragger's native address plus its offset. CreateFromInstance wraps
    /// that memory in place, and the base fields are initialised last.
    /// </summary>
    protected new unsafe void InitializeManagedFields() {
        IntPtr rotation_thisPtr = m_HandleContainer.Handle;
        IntPtr rotation_ptr = new IntPtr((void*)((long)rotation_thisPtr.ToPointer() + 2144));
        this.rotation = (CYNOVIA.Inventor.Fields.SoSFRotation)new CYNOVIA.Inventor.Fields.SoSFRotation(rotation_ptr, SoNetBase.ConstructorCommand.CreateFromInstance);
        IntPtr center_thisPtr = m_HandleContainer.Handle;
        IntPtr center_ptr = new IntPtr((void*)((long)center_thisPtr.ToPointer() + 2192));
        this.center = (CYNOVIA.Inventor.Fields.SoSFVec3f)new CYNOVIA.Inventor.Fields.SoSFVec3f(center_ptr, SoNetBase.ConstructorCommand.CreateFromInstance);
        base.InitializeManagedFields();
    }

    protected internal SoCenterballDragger(SoNetBase.ConstructorCommand c) : base(c) {
    }

    /// <summary>
    /// Adopts the native dragger without ownership, so InitializeManagedFields can derive field
    /// addresses from the handle.
    /// </summary>
    protected internal unsafe SoCenterballDragger(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance) {
        bool constructorFinished = false;
        try
        {
            global::SoCenterballDragger* clone_ptr = (global::SoCenterballDragger*)obj.ToPointer();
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
    /// Static, so it needs no dragger instance.
    /// </summary>
    public static unsafe new CYNOVIA.Inventor.Nodekits.SoNodekitCatalog GetClassNodekitCatalog() {
        // Reads ConstructorMutex only for the side effect of its getter; the value is discarded.
        _ = SoNetBase.ConstructorMutex;
        global::SoNodekitCatalog* m_out_result = LexerBase.SoCenterballDraggerGetClassNodekitCatalog();
        // A null catalog is returned as null without consulting PanObjectManager.
        if (m_out_result == null)
        {
            return null;
        }
        IntPtr m_out = new IntPtr(m_out_result);
        return (CYNOVIA.Inventor.Nodekits.SoNodekitCatalog)PanObjectManager.GetManagedObjectFor(m_out, typeof(SoNodekitCatalog));
    }

    /// <summary>
    /// Suppresses finalization, then runs the base cleanup.
    /// </summary>
    public new void CleanUpPreConstruction() {
        GC.SuppressFinalize(this);
        base.CleanUpPreConstruction();
    }

    #endregion
}
}
