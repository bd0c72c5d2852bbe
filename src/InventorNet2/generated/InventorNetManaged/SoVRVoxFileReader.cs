/*
 * Wraps a native volume reader for a particular file format as an SoVolumeReader. It adds no
 * managed fields. Its two reader overrides pass straight through to GetDataCharImpl and
 * GetSubSliceImpl, which hold the actual work.
 */
namespace CYNOVIA.VolumeViz.Readers
{
using System;
using CYNOVIA.Inventor;
using CYNOVIA.LDM.Nodes;
using CYNOVIA.LDM.Readers;



    public partial class SoVRVoxFileReader : SoVolumeReader
    {
        protected void InitializeManagedFields()
        {
            base.InitializeManagedFields();
        }
        protected internal SoVRVoxFileReader(ConstructorCommand c) : base(c)
        {
        }
        /// <summary>
        /// Sets the handle with false and wires the base fields. DestroySoVolumeReader runs if
        /// either step throws.
        /// </summary>
        protected internal unsafe SoVRVoxFileReader(IntPtr obj, ConstructorCommand c)
            : base(ConstructorCommand.DontCreateInstance)
        {
            bool flag = false;
            try
            {
                global::SoVRVoxFileReader* ptr = (global::SoVRVoxFileReader*)obj.ToPointer();
                IntPtr unmanaged = new IntPtr(ptr);
                base.SetUnmanagedHandle(unmanaged, false);
                base.InitializeManagedFields();

                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    this.DestroySoVolumeReader();
                }
            }
        }
        /// <summary>
        /// Returns whatever GetDataCharImpl reports and passes its three out values back unchanged.
        /// </summary>
        public override SoVolumeReader.ReadErrors GetDataChar(out SbBox3f size, out SoDataSet.DataTypes type, out SbVec3i32 dim)
        {
            return GetDataCharImpl(out size, out type, out dim);
        }
        /// <summary>
        /// Passes subSlice by ref, which hands over this method's own parameter, so any change made
        /// in GetSubSliceImpl is not visible to the caller.
        /// </summary>
        public override void GetSubSlice(SbBox2i32 subSlice, int sliceNumber, SbNativeArray data)
        {
            GetSubSliceImpl(ref subSlice, sliceNumber, data);
        }




        /// <summary>
        /// Suppresses the finalizer, then calls FinalizeFailedConstruction.
        /// </summary>
        public void DestroySoVRVoxFileReader()
        {
            GC.SuppressFinalize(this);
            FinalizeFailedConstruction();
        }
    }
}
