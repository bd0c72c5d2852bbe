/*
 * Gives a built-in native volume reader a managed face. Its two required SoVolumeReader overrides
 * forward to the base class's Impl helpers, which call the toolkit's own getDataChar and
 * getSubSlice on the attached native object rather than any managed code.
 */
namespace CYNOVIA.VolumeViz.Readers {
using System;

using CYNOVIA.Inventor.Misc;
using CYNOVIA.MeshViz.Nodes;
using CYNOVIA.Inventor.Nodes;
using CYNOVIA.LDM.Nodes;
using CYNOVIA.LDM.Readers;

  public partial class SoVRAvsFileReader : SoVolumeReader {
    protected void InitializeManagedFields() { base.InitializeManagedFields(); }

    //CYNOVIA::VolumeViz::Readers::SoVRAvsFileReader::SoVRAvsFileReader(CYNOVIA::Inventor::SoNetBase::ConstructorCommand c)
    protected internal SoVRAvsFileReader(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c): base(c) {}

    //CYNOVIA::VolumeViz::Readers::SoVRAvsFileReader::SoVRAvsFileReader(void *obj, CYNOVIA::Inventor::SoNetBase::ConstructorCommand c)
    protected internal SoVRAvsFileReader(System.IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c): base (CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance) {
      SetUnmanagedHandle(obj, false);
      InitializeManagedFields();
    }

    //CYNOVIA::LDM::Readers::SoVolumeReader::ReadErrors CYNOVIA::VolumeViz::Readers::SoVRAvsFileReader::getDataChar(CYNOVIA::Inventor::Misc::SbBox3f &size, CYNOVIA::LDM::Nodes::SoDataSet::DataType &type, CYNOVIA::Inventor::Misc::SbVec3i32 &dim)
    public override CYNOVIA.LDM.Readers.SoVolumeReader.ReadErrors GetDataChar(out CYNOVIA.Inventor.SbBox3f size, out SoDataSet.DataTypes type, out CYNOVIA.Inventor.SbVec3i32 dim)
    {
      // GetDataCharImpl fills size, type and dim from native out-parameters and returns the native
      // error code cast to ReadErrors.
      return GetDataCharImpl (out size, out type, out dim);
    }

    //void CYNOVIA::VolumeViz::Readers::SoVRAvsFileReader::getSubSlice(CYNOVIA::Inventor::Misc::SbBox2i32& subSlice, int sliceNumber, CYNOVIA::Inventor::Misc::SbNativeArray& data)
    public override void GetSubSlice (CYNOVIA.Inventor.SbBox2i32 subSlice, int sliceNumber, CYNOVIA.Inventor.SbNativeArray data)
    {
      // subSlice is this method's own copy and is passed by ref only so the Impl can pin it; any
      // change native code makes to it never reaches the caller.
      GetSubSliceImpl (ref subSlice, sliceNumber, data);
    }
  }
}
