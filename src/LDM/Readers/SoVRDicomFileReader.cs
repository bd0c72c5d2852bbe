/*
 * Wrapper for a native volume reader. It overrides GetDataChar and GetSubSlice, and each override
 * hands off to a matching Impl method. The pointer constructor adopts an existing native object. A
 * failure while setting it up tears the wrapper down and rethrows.
 */
namespace CYNOVIA.VolumeViz.Readers {
using System;
using CYNOVIA.LDM.Readers;
using CYNOVIA.Inventor;
using CYNOVIA.LDM.Nodes;
    public class SoVRDicomFileReader : CYNOVIA.LDM.Readers.SoVolumeReader {
        protected     void InitializeManagedFields()
        {
            base.InitializeManagedFields();
        }

        protected internal SoVRDicomFileReader(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c): base(c) {
        }
        /// <summary>
        /// The base receives DontCreateInstance, then the given pointer becomes the handle.
        /// </summary>
        protected internal unsafe SoVRDicomFileReader(IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            try
            {
                unsafe {
                    IntPtr TempHandle = IntPtr.Zero;
                    global::SoVRDicomFileReader *TempObject = (global::SoVRDicomFileReader*)obj.ToPointer(); 
                    TempHandle = new IntPtr(TempObject); 
                    SetUnmanagedHandle(TempHandle, false); 
                    InitializeManagedFields(); 
                }
            }
            catch
            {
                base.FinalizeFailedConstruction();
                throw;
            }
        }



		/// <summary>
		/// The out values start as defaults, and GetDataCharImpl then fills them through its own
		/// out parameters. Its ReadErrors result is returned as is.
		/// </summary>
		public override CYNOVIA.LDM.Readers.SoVolumeReader.ReadErrors GetDataChar(out SbBox3f size, out SoDataSet.DataTypes type, out SbVec3i32 dim)
		{
				size = default(SbBox3f);
				type = default(SoDataSet.DataTypes);
				dim = default(SbVec3i32);
				return GetDataCharImpl(out size, out type, out dim);
		}

		/// <summary>
		/// subSlice is passed by ref. Any change GetSubSliceImpl makes lands in this method's
		/// parameter variable, not in the caller's variable.
		/// </summary>
		public override void GetSubSlice(SbBox2i32 subSlice, int sliceNumber, SbNativeArray data)
		{
				GetSubSliceImpl(ref subSlice, sliceNumber, data);
		}

		public void Finalize()
		{
			// Finalization is suppressed, then FinalizeFailedConstruction runs through
			// SoVolumeReader.
			System.GC.SuppressFinalize(this);
			((CYNOVIA.LDM.Readers.SoVolumeReader)this).FinalizeFailedConstruction();
		}
	}
}
