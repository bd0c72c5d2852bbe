/*
 * Wraps a native volume data node. Managed field objects for the storage hint, palette options,
 * extended data and data array are bound at fixed byte offsets inside the native object. The
 * methods forward sub-sampling, resampling, texture memory, page size and paging settings to
 * native calls on the node's handle. Booleans go to native code as 1 or 0 and come back with
 * nonzero meaning true. ReSampling returns null or the managed wrapper of a native volume data
 * object. None of the instance methods take the constructor mutex.
 */
namespace CYNOVIA.VolumeViz.Nodes { 

using System;
using CYNOVIA.Inventor;
using CYNOVIA.Inventor.Misc;
using CYNOVIA.Inventor.Fields;
using CYNOVIA.LDM.Nodes;

public partial class SoVolumeData : SoDataSet {

    #region Nested Type(s)

    #region Axis enum

    public enum Axis {

        Y = 1,

        X = 0,

        Z = 2
    }
    #endregion
    #region CoordinateTypes enum

    public enum CoordinateTypes {

        COORDINATES_RECTILINEAR = 1,

        COORDINATES_UNIFORM = 0
    }
    #endregion
    #region OverMethods enum

    /// <summary>
    /// The native calls receive these integer values. NONE (0) is the over-method the two-argument
    /// ReSampling supplies.
    /// </summary>
    public enum OverMethods {

        LINEAR = 2,

        CUBIC = 3,

        CONSTANT = 1,

        NONE = 0
    }
    #endregion
    #region StorageHints enum

    /// <summary>
    /// TEX2D and TEX2D_MULTI share the value 1 and cannot be told apart once cast to int.
    /// </summary>
    public enum StorageHints {

        AUTO = 0,

        VOLUMEPRO = 4,

        TEX3D = 2,

        TEX2D = 1,

        TEX2D_MULTI = 1,

        MEMORY = 3
    }
    #endregion
    #region SubMethods enum

    public enum SubMethods {

        NEAREST = 0,

        AVERAGE = 2,

        MAX = 1
    }
    #endregion
    #endregion
    public SoSFEnum storageHint;

    public SoSFBool usePalettedTexture;

    public SoSFBool useSharedPalettedTexture;

    public SoSFBool useExtendedData;

    public SoSFArray3D data;

    #region Functions

    /// <summary>
    /// Binds five fields, each to the native handle plus a fixed byte offset, then lets the base
    /// class bind its own. Because it reads the handle, it must run after SetUnmanagedHandle.
    /// </summary>
    protected unsafe void InitializeManagedFields() {

        IntPtr tmp__TheObject;

        tmp__TheObject = this.m_HandleContainer.Handle;
        this.storageHint = new SoSFEnum(new IntPtr((byte*) tmp__TheObject.ToPointer() + 796), SoNetBase.ConstructorCommand.CreateFromInstance);

        tmp__TheObject = this.m_HandleContainer.Handle;
        this.usePalettedTexture = new SoSFBool(new IntPtr((byte*) tmp__TheObject.ToPointer() + 848), SoNetBase.ConstructorCommand.CreateFromInstance);

        tmp__TheObject = this.m_HandleContainer.Handle;
        this.useSharedPalettedTexture = new SoSFBool(new IntPtr((byte*) tmp__TheObject.ToPointer() + 884), SoNetBase.ConstructorCommand.CreateFromInstance);

        tmp__TheObject = this.m_HandleContainer.Handle;
        this.useExtendedData = new SoSFBool(new IntPtr((byte*) tmp__TheObject.ToPointer() + 920), SoNetBase.ConstructorCommand.CreateFromInstance);

        tmp__TheObject = this.m_HandleContainer.Handle;
        this.data = new SoSFArray3D(new IntPtr((byte*) tmp__TheObject.ToPointer() + 956), SoNetBase.ConstructorCommand.CreateFromInstance);

        base.InitializeManagedFields();
    }

    #region Methods

    public unsafe bool IsSubSamplingEnabled() {

        bool __Result__;

        IntPtr tmp__TheObject = this.m_HandleContainer.Handle;
        // Any nonzero native result counts as true.
        __Result__ = (Module1.adfe((global::SoVolumeData*) tmp__TheObject.ToPointer()) != 0);

        return __Result__;
    }

    /// <summary>
    /// Maps true to 1 and false to 0 for the native call; the other boolean setters use the same
    /// mapping.
    /// </summary>
    public unsafe void EnableSubSampling(bool enable) {
        int Param_enable;
        if (enable) {
            Param_enable = 1;
        } else {
            Param_enable = 0;
        }

        IntPtr tmp__TheObject = this.m_HandleContainer.Handle;
        Module1.adfv((global::SoVolumeData*) tmp__TheObject.ToPointer(), Param_enable);
    }

    public SoVolumeData ReSampling(SbVec3i32 dimension, SubMethods subMethod) {
        // Example: ReSampling(dim, SubMethods.AVERAGE) calls the three-argument form with
        // subMethod 2 and overMethod NONE (0).
        return ReSampling(dimension, subMethod, OverMethods.NONE);
    }

    public unsafe SoVolumeData ReSampling(SbVec3i32 dimension, SubMethods subMethod, OverMethods overMethod) {
        IntPtr tmp__TheObject = this.m_HandleContainer.Handle;
        // dimension is passed by the address of this method's own copy of the struct, and both
        // enums are passed as ints.
        global::SoVolumeData* tmp__Result = Module1.SoVolumeData_reSampling((global::SoVolumeData*) tmp__TheObject.ToPointer(), (global::SbVec3i32*) &dimension, (int) subMethod, (int) overMethod);
        // A null native result is returned as null; otherwise the pointer is mapped to its
        // SoVolumeData wrapper.
        if (tmp__Result == null) {
            return null;
        }
        return (SoVolumeData) PanObjectManager.GetManagedObjectFor(new IntPtr(tmp__Result), typeof(SoVolumeData));
    }

    public unsafe void EnableAutoUnSampling(bool enable) {
        int Param_enable;
        if (enable) {
            Param_enable = 1;
        } else {
            Param_enable = 0;
        }

        IntPtr tmp__TheObject = this.m_HandleContainer.Handle;
        Module1.adfx((global::SoVolumeData*) tmp__TheObject.ToPointer(), Param_enable);
    }

    public unsafe bool IsAutoSubSamplingEnabled() {

        bool __Result__;

        IntPtr tmp__TheObject = this.m_HandleContainer.Handle;
        __Result__ = (Module1.adff((global::SoVolumeData*) tmp__TheObject.ToPointer()) != 0);

        return __Result__;
    }

    public unsafe void EnableAutoSubSampling(bool enable) {
        int Param_enable;
        if (enable) {
            Param_enable = 1;
        } else {
            Param_enable = 0;
        }

        IntPtr tmp__TheObject = this.m_HandleContainer.Handle;
        Module1.adfw((global::SoVolumeData*) tmp__TheObject.ToPointer(), Param_enable);
    }

    public unsafe int GetTexMemorySize() {

        IntPtr tmp__TheObject = this.m_HandleContainer.Handle;

        return Module1.adfd((global::SoVolumeData*) tmp__TheObject.ToPointer());
    }

    /// <summary>
    /// size is forwarded unchecked, including zero or negative values.
    /// </summary>
    public unsafe void SetTexMemorySize(int size) {

        IntPtr tmp__TheObject = this.m_HandleContainer.Handle;
        Module1.adfr((global::SoVolumeData*) tmp__TheObject.ToPointer(), size);
    }

    public unsafe void SetPageSize(int size) {

        IntPtr tmp__TheObject = this.m_HandleContainer.Handle;
        Module1.adfs((global::SoVolumeData*) tmp__TheObject.ToPointer(), size);
    }

    public unsafe CoordinateTypes GetCoordinateType() {

        IntPtr tmp__TheObject = this.m_HandleContainer.Handle;

        // The native int is cast without checking, so a value other than 0 or 1 yields an unnamed
        // CoordinateTypes value.
        return (CoordinateTypes) Module1.adfh((global::SoVolumeData*) tmp__TheObject.ToPointer());
    }

    public unsafe void SetSubSamplingMethod(SubMethods method) {

        IntPtr tmp__TheObject = this.m_HandleContainer.Handle;
        // The enum is passed as its int: NEAREST 0, MAX 1, AVERAGE 2.
        Module1.adfz((global::SoVolumeData*) tmp__TheObject.ToPointer(), (int) method);
    }

    public unsafe void UnSample() {

        IntPtr tmp__TheObject = this.m_HandleContainer.Handle;
        Module1.adfy((global::SoVolumeData*) tmp__TheObject.ToPointer());
    }

    public unsafe bool IsAutoUnSamplingEnabled() {

        bool __Result__;

        IntPtr tmp__TheObject = this.m_HandleContainer.Handle;
        __Result__ = (Module1.adfg((global::SoVolumeData*) tmp__TheObject.ToPointer()) != 0);

        return __Result__;
    }

    #region Constructor/Destructor

    protected internal SoVolumeData(SoNetBase.ConstructorCommand c) : base(c) {
    }

    protected internal unsafe SoVolumeData(IntPtr obj, SoNetBase.ConstructorCommand c)
           : base(SoNetBase.ConstructorCommand.DontCreateInstance) {

        bool ___Tmp__Suceess = false;

        try {
            // The handle is attached before InitializeManagedFields because all five field offsets
            // are computed from it. A throw in either step disposes through the base class.
            this.SetUnmanagedHandle(new IntPtr((global::SoVolumeData*) obj.ToPointer()), false);

            this.InitializeManagedFields();

            ___Tmp__Suceess = true;
        }
        finally {
            if (!___Tmp__Suceess) {
                base.Dispose();
            }
        }
    }

    public unsafe bool IsPaging() {

        bool __Result__;

        IntPtr tmp__TheObject = this.m_HandleContainer.Handle;
        // A nonzero result from the native call means paging is on.
        __Result__ = (Module1.adfo((global::SoVolumeData*) tmp__TheObject.ToPointer()) != 0);

        return __Result__;
    }

    /// <summary>
    /// p0_Argument becomes 1 or 0 before the native call.
    /// </summary>
    public unsafe void SetPaging(bool p0_Argument) {
        int Param_p0_Argument;
        if (p0_Argument) {
            Param_p0_Argument = 1;
        } else {
            Param_p0_Argument = 0;
        }

        IntPtr tmp__TheObject = this.m_HandleContainer.Handle;
        Module1.adfn((global::SoVolumeData*) tmp__TheObject.ToPointer(), Param_p0_Argument);
    }
    #endregion
    #region Implementation of interface IDisposable

    public void Dispose() {

        System.GC.SuppressFinalize(this);
        this.FinalizeFailedConstruction();
    }

    #endregion
    #endregion
    #endregion
}
}
