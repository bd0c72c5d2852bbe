/*
 * Wraps a native error-curve graph node. The public constructors pin the caller's point, low and
 * high arrays and pass them to a native factory. InitializeManagedFields then binds managed field
 * wrappers to fixed byte offsets inside the new native object before the base class binds its own
 * fields. The pointer-taking constructor skips creation and adopts an existing native object
 * instead. Every path must set the unmanaged handle before InitializeManagedFields runs, because
 * that method reads the handle to find each field, and an exception during construction disposes
 * the partly built wrapper.
 */
namespace CYNOVIA.MeshViz.Graph { 

using System;
using CYNOVIA.Inventor;
using CYNOVIA.Inventor.Fields;
using CYNOVIA.Inventor.Nodekits;

public partial class PoErrorCurve : PoGraphMaster {
    /// <summary>
    /// The three arrays stay pinned only for the native call. Only _point's length is passed, so
    /// the low and high arrays cross as bare pointers. A null _point throws on its Length. An empty
    /// one gives a null pointer with a count of 0. The handle is set with true here, where the
    /// pointer-taking constructor passes false.
    /// </summary>
    private unsafe void CommonConstructor(SbVec2f[] _point, float[] _lowY, float[] _highY, VariationTypes type, ErrorCurveReps errorCurveRep) {
        fixed (SbVec2f* point_ptr = _point)
        fixed (float* low_ptr = _lowY, high_ptr = _highY) {
            SetUnmanagedHandle(new System.IntPtr(global::Module1.PoErrorCurve_New(_point.Length, (float*)point_ptr, low_ptr, high_ptr, (int)type, (int)errorCurveRep)), true);
        }
        // Runs after the pinned block so the handle is already set when the field offsets are
        // computed from it.
        InitializeManagedFields();
    }


    #region Nested Type(s)

    #region ErrorCurveReps enum

    /// <summary>
    /// These values are cast to int and passed to the native factory, so the numbers matter, not
    /// the declaration order.
    /// </summary>
    public enum ErrorCurveReps {
        FILLED = 2,

        LINE_BAR = 1,

        HIGH_LOW_CLOSE = 0
    }
    #endregion
    #region VariationTypes enum

    public enum VariationTypes {
        PERCENT_REL_VARIATION = 3,

        PERCENT_FIXED_VARIATION = 2,

        REL_VARIATION = 1,

        FIXED_VARIATION = 0
    }
    #endregion
    #endregion
    public SoMFVec2f point;

    public SoMFFloat lowY;

    public SoMFFloat highY;

    public SoSFEnum variationType;

    public SoSFEnum errorCurveRep;

    #region Functions

    /// <summary>
    /// Binds this class's five fields first and the base class's fields last. Each wrapper points
    /// at the native handle plus a fixed byte offset, so the offsets must match the native object's
    /// layout.
    /// </summary>
    protected unsafe void InitializeManagedFields() {

        IntPtr tmp__TheObject;

        tmp__TheObject = this.m_HandleContainer.Handle;
        this.point = new SoMFVec2f(new IntPtr((byte*) tmp__TheObject.ToPointer() + 1184), SoNetBase.ConstructorCommand.CreateFromInstance);

        tmp__TheObject = this.m_HandleContainer.Handle;
        this.lowY = new SoMFFloat(new IntPtr((byte*) tmp__TheObject.ToPointer() + 1244), SoNetBase.ConstructorCommand.CreateFromInstance);

        tmp__TheObject = this.m_HandleContainer.Handle;
        this.highY = new SoMFFloat(new IntPtr((byte*) tmp__TheObject.ToPointer() + 1304), SoNetBase.ConstructorCommand.CreateFromInstance);

        tmp__TheObject = this.m_HandleContainer.Handle;
        this.variationType = new SoSFEnum(new IntPtr((byte*) tmp__TheObject.ToPointer() + 1364), SoNetBase.ConstructorCommand.CreateFromInstance);

        tmp__TheObject = this.m_HandleContainer.Handle;
        this.errorCurveRep = new SoSFEnum(new IntPtr((byte*) tmp__TheObject.ToPointer() + 1416), SoNetBase.ConstructorCommand.CreateFromInstance);

        base.InitializeManagedFields();
    }

    public static unsafe SoNodekitCatalog GetClassNodekitCatalog() {

        // The lock is held across both the native call and the wrapper lookup. A null native
        // catalog is returned as null instead of being wrapped.
        lock (SoNetBase.ConstructorMutex) {

            global::SoNodekitCatalog* __Result__;
            __Result__ = Module1.adra();

            if (__Result__ == null) {
                return null;
            }

            return (SoNodekitCatalog) PanObjectManager.GetManagedObjectFor((IntPtr) __Result__, typeof(CYNOVIA.Inventor.Nodekits.SoNodekitCatalog));
        }
    }

    #region Constructor/Destructor

    protected internal unsafe PoErrorCurve(SoNetBase.ConstructorCommand c) : base(c) {
    }

    protected internal unsafe PoErrorCurve(IntPtr obj, SoNetBase.ConstructorCommand c)
           : base(SoNetBase.ConstructorCommand.DontCreateInstance) {

        // Stays false if SetUnmanagedHandle or InitializeManagedFields throws. The finally block
        // then disposes the partly built object while the exception still propagates.
        bool ___Tmp__Suceess = false;

        try {
            this.SetUnmanagedHandle(new IntPtr((global::PoErrorCurve*) obj.ToPointer()), false);

            this.InitializeManagedFields();

            ___Tmp__Suceess = true;
        }
        finally {
            if (!___Tmp__Suceess) {
                base.Dispose();
            }
        }
    }

    public PoErrorCurve(SbVec2f[] _point, float[] _lowY, float[] _highY) : base(SoNetBase.ConstructorCommand.DontCreateInstance) {

        bool tmp__Success__ = false;

        try {
            // Defaults are REL_VARIATION (1) and HIGH_LOW_CLOSE (0).
            CommonConstructor(_point, _lowY, _highY, VariationTypes.REL_VARIATION, ErrorCurveReps.HIGH_LOW_CLOSE);
            tmp__Success__ = true;

        } finally {
            if (!tmp__Success__) {
                this.Dispose();
            }
        }
    }

    public PoErrorCurve(SbVec2f[] _point, float[] _lowY, float[] _highY, VariationTypes type) : base(SoNetBase.ConstructorCommand.DontCreateInstance) {

        bool tmp__Success__ = false;

        try {
            // Same as the three-array form, but the caller picks the variation type; the
            // representation stays HIGH_LOW_CLOSE (0).
            CommonConstructor(_point, _lowY, _highY, type, ErrorCurveReps.HIGH_LOW_CLOSE);
            tmp__Success__ = true;

        } finally {
            if (!tmp__Success__) {
                this.Dispose();
            }
        }
    }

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
