/*
 * Wraps a native 3D array field. It reads the field's significant-bit count, compares and assigns
 * whole fields through native calls, and holds a GCHandle that is released on dispose. Equality is
 * decided by reference first and goes to the native comparison only when both sides are non-null.
 */
namespace CYNOVIA.Inventor.Fields { 

using System;
using System.Runtime.InteropServices;
using CYNOVIA.Inventor;
using CYNOVIA.Inventor.Misc;

public class SoSFArray3D : SoSFArray {

    GCHandle m_setValue_data_StrongReference;

    /// <summary>
    /// Frees the handle only on the first dispose and only if it is allocated, then lets the base
    /// class release its own resources.
    /// </summary>
    protected override void DisposeInternal(bool disposingManaged) {

        if (!m_hasDispose) {

            if (this.m_setValue_data_StrongReference.IsAllocated) {
                this.m_setValue_data_StrongReference.Free();
            }
        }
        base.DisposeInternal(disposingManaged);
    }

    #region Functions

    protected void InitializeManagedFields() {

        base.InitializeManagedFields();
    }

    #region Methods

    public unsafe uint GetNumSigBits() {

        IntPtr tmp__TheObject = this.m_HandleContainer.Handle;

        return Module1.ahck((global::SoSFArray3D*) tmp__TheObject.ToPointer());
    }

    /// <summary>
    /// Example: the same reference or two nulls give true without a native call; a single null side
    /// gives false; two distinct fields give true only when the native comparison returns exactly
    /// 1.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe bool op_Equality(SoSFArray3D dst, SoSFArray3D f) {

        IntPtr tmp__Other = SoNetBase.GetUnmanagedHandle(f);

        if ((object) dst == (object) f) {

            return true;
        } else {

            if ((object) dst != null && (object) f != null) {

                return Module1.ahcn((global::SoSFArray3D*) dst.m_HandleContainer.Handle.ToPointer(),
                                    (global::SoSFArray3D*) tmp__Other.ToPointer()) == 1;
            }
        }
        return false;
    }

    /// <summary>
    /// Passes both native handles to native code with dst first. dst's handle is read directly, so
    /// dst must be non-null.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe void op_Assign(SoSFArray3D dst, SoSFArray3D f) {
        Module1.ahcl((global::SoSFArray3D*) dst.m_HandleContainer.Handle.ToPointer(),
                     (global::SoSFArray3D*) SoNetBase.GetUnmanagedHandle(f).ToPointer());
    }
    #region Constructor/Destructor

    protected internal SoSFArray3D(SoNetBase.ConstructorCommand c) : base(c) {
    }

    protected internal unsafe SoSFArray3D(IntPtr obj, SoNetBase.ConstructorCommand c)
           : base(SoNetBase.ConstructorCommand.DontCreateInstance) {

        bool ___Tmp__Suceess = false;

        try {
            // The handle is attached before InitializeManagedFields; on any throw the base Dispose
            // runs before the exception leaves the constructor.
            this.SetUnmanagedHandle(new IntPtr((global::SoSFArray3D*) obj.ToPointer()), false);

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
        this.Finalize();
    }

    #endregion
    #region Members

    #endregion
    #endregion
}
}
