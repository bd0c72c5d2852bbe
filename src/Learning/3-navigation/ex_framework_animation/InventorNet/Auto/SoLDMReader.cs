/*
 * Wraps a native volume reader and lists its error codes. Its two reader overrides forward to Impl
 * methods defined elsewhere in the partial class. The pointer-taking constructor attaches to an
 * existing native reader and does not create one, then sets up only the base fields.
 */
namespace CYNOVIA.LDM.Readers {
using System;
using System.Windows.Forms;
using CYNOVIA.Inventor;
using CYNOVIA.Inventor.Elements;
using CYNOVIA.Inventor.Engines;
using CYNOVIA.Inventor.Specs;
using CYNOVIA.Inventor.Fields;
using CYNOVIA.Inventor.Manips;
using CYNOVIA.Inventor.Misc;
using CYNOVIA.Inventor.Models;
using CYNOVIA.Inventor.Nodes;
using CYNOVIA.Inventor.Nodekits;
using CYNOVIA.Inventor.Exceptions;
using CYNOVIA.Inventor.Events;
using CYNOVIA.Inventor.Variants;
using CYNOVIA.Inventor.Draggers;
using CYNOVIA.Core;
using CYNOVIA.LDM.Nodes;

public partial class SoLDMReader : SoVolumeReader {
/// <summary>
/// Two values carry no-error names, 0 and 8. The LDM_RD_ names form their own group from 8 to 11,
/// so a success check that only compares against 0 misses one of them.
/// </summary>
public enum SoLDMErrors {
  LDM_NO_ERROR        = 0,
  LDM_FILE_NOT_FOUND  = 1,
  LDM_XML_ROOT_START_TAG_NOT_FOUND = 2,
  LDM_XML_ROOT_END_TAG_NOT_FOUND = 3,
  LDM_ALTERNATE_FILE_NOT_FOUND = 4,
  LDM_XML_PARSING_ERROR = 5,
  LDM_SIZE_TAG_MISSING = 6,
  LDM_COMPLETION_FILE_NOT_FOUND = 7,
  LDM_RD_NO_ERROR = 8,
  LDM_RD_FILE_NOT_FOUND_ERROR  = 9,
  LDM_RD_UNSUPPORTED_DATA_TYPE_ERROR = 10,
  LDM_RD_UNKNOWN_ERROR = 11};
protected void InitializeManagedFields () {
   base.InitializeManagedFields();
}


protected internal SoLDMReader (SoNetBase.ConstructorCommand c): base(c) {}

protected internal unsafe SoLDMReader (System.IntPtr obj, SoNetBase.ConstructorCommand c): base (SoNetBase.ConstructorCommand.DontCreateInstance) {
    bool ctor = false;
    try {
        global::SoLDMReader* p2 = (global::SoLDMReader*)obj.ToPointer();
    	System.IntPtr instance = new System.IntPtr( p2 );
    	SetUnmanagedHandle(instance, false);

      base.InitializeManagedFields();       ctor = true;
    }
    finally {
        if (!ctor) {
            DisposePharmacyPill();        }
    }
}
/// <summary>
/// All three out parameters go straight to GetDataCharImpl, which must assign them as the language
/// requires for out. That call also supplies the returned error status.
/// </summary>
public override SoVolumeReader.ReadErrors GetDataChar(
out SbBox3f size, out SoDataSet.DataTypes type, out SbVec3i32 dim) {
return GetDataCharImpl(out size, out type, out dim);
} 
/// <summary>
/// subSlice goes to GetSubSliceImpl by ref, while sliceNumber and data are forwarded unchanged.
/// </summary>
public override void GetSubSlice(SbBox2i32 subSlice, int sliceNumber, SbNativeArray data) {
GetSubSliceImpl(ref subSlice, sliceNumber, data);
} 
//Explicit Dispose Implementation
/// <summary>
///Explicitly releases resources when called manually.
/// </summary>
public new void Dispose () {
/* When called manually, Object is being disposed, and therefore
 * will be unusable anyway.  Avoid redundant finalization.
 */
  System.GC.SuppressFinalize (this);
  FinalizeFailedConstruction ();
}

} /* End partial class SoLDMReader */
} /* End namespace CYNOVIA.LDM.Readers */
