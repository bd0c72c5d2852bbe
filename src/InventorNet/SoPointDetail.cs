/*
 * Wraps a native point detail and reads its coordinate, normal, material and texture-coordinate
 * indices directly from the native object. Each accessor fetches the current handle and returns
 * the native int unchanged. Unlike the static element accessors in this library, these take no
 * lock.
 */
namespace CYNOVIA.Inventor.Details { 

using System;

public class SoPointDetail : SoDetail {

    #region Functions

    protected void InitializeManagedFields() {
        base.InitializeManagedFields();
    }

    #region Methods

    /// <summary>
    /// The native int comes back as is; no range check or mapping is applied here.
    /// </summary>
    public unsafe int GetNormalIndex() {

        IntPtr tmp__TheObject = this.m_HandleContainer.Handle;

        return Module1.agev((global::SoPointDetail*) tmp__TheObject.ToPointer());
    }

    public unsafe int GetMaterialIndex() {

        IntPtr tmp__TheObject = this.m_HandleContainer.Handle;

        return Module1.ageu((global::SoPointDetail*) tmp__TheObject.ToPointer());
    }

    public unsafe int GetTextureCoordIndex() {

        IntPtr tmp__TheObject = this.m_HandleContainer.Handle;

        return Module1.agew((global::SoPointDetail*) tmp__TheObject.ToPointer());
    }

    #region Constructor/Destructor

    protected internal SoPointDetail(SoNetBase.ConstructorCommand c) : base(c) {
    }

    protected internal unsafe SoPointDetail(IntPtr obj, SoNetBase.ConstructorCommand c)
           : base(SoNetBase.ConstructorCommand.DontCreateInstance) {

        bool ___Tmp__Suceess = false;

        try {
            // The handle is attached before InitializeManagedFields; a throw in either step
            // disposes the wrapper through the base class.
            this.SetUnmanagedHandle(new IntPtr((global::SoPointDetail*) obj.ToPointer()), false);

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
    #region Properties

    /// <summary>
    /// Listed with the properties but is a plain method. It calls native code on every invocation
    /// rather than caching a value.
    /// </summary>
    public unsafe int GetCoordinateIndex() {

        IntPtr tmp__TheObject = this.m_HandleContainer.Handle;

        return Module1.aget((global::SoPointDetail*) tmp__TheObject.ToPointer());
    }

    #endregion
    #region Strong Reference Management

    #endregion
    #region Implementation of interface IDisposable

    public void Dispose() {

        System.GC.SuppressFinalize(this);
        this.FinalizeFailedConstruction();
    }

    #endregion
    #region Members

    #endregion
    #endregion
}
}
