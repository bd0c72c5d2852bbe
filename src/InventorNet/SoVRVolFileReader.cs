/*
 * Volume reader wrapper whose two overrides forward directly to GetDataCharImpl and
 * GetSubSliceImpl. Apart from those, it only adopts an existing native reader and disposes it.
 */
namespace CYNOVIA.VolumeViz.Readers { 

using System;
using CYNOVIA.Inventor;
using CYNOVIA.LDM.Nodes;
using CYNOVIA.LDM.Readers;
using CYNOVIA.Inventor.Misc;
using CYNOVIA.Inventor.Projectors;

public partial class SoVRVolFileReader : SoVolumeReader {

    #region Functions

    protected void InitializeManagedFields() {
        base.InitializeManagedFields();
    }

    #region Methods

    #region Constructor/Destructor

    protected internal SoVRVolFileReader(SoNetBase.ConstructorCommand c) : base(c) {
    }

    protected internal unsafe SoVRVolFileReader(IntPtr obj, SoNetBase.ConstructorCommand c)
           : base(SoNetBase.ConstructorCommand.DontCreateInstance) {

        bool ___Tmp__Suceess = false;

        try {
            this.SetUnmanagedHandle(new IntPtr((global::SoVRVolFileReader*) obj.ToPointer()), false);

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
    #region Overriden Functions

    /// <summary>
    /// The out parameters pass straight through, so whatever GetDataCharImpl assigns reaches the
    /// caller together with its ReadErrors result.
    /// </summary>
    public override ReadErrors GetDataChar(out SbBox3f size, out SoDataSet.DataTypes type, out SbVec3i32 dim) {
        return GetDataCharImpl(out size, out type, out dim);
    }

    public override void GetSubSlice(SbBox2i32 subSlice, int sliceNumber, SbNativeArray data) {
        // subSlice is passed by reference to this method's own parameter, so reassigning it inside
        // GetSubSliceImpl does not change the caller's variable. data is passed as given.
        GetSubSliceImpl(ref subSlice, sliceNumber, data);
    }
    #endregion

    #region Destructor

    public void Dispose() {

        System.GC.SuppressFinalize(this);
        this.FinalizeFailedConstruction();
    }

    #endregion
    #endregion
    #endregion
    #region Strong Reference Management

    #endregion
}
}
