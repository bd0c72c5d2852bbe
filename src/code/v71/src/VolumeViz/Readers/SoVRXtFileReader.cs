/*
 * Wraps a native volume reader and provides the two reader overrides, data characteristics and
 * sub-slice reads. Each override simply forwards its arguments to an Impl method of the same name.
 * The wrapping constructor binds an existing native reader with false and relies on the finally
 * block to run base cleanup if initialization throws.
 */
namespace CYNOVIA.VolumeViz.Readers
{
using System;
using System.Security;
using CYNOVIA.LDM.Readers;
using CYNOVIA.VolumeViz.Readers;
using CYNOVIA.Inventor;
using CYNOVIA.LDM.Nodes;

    public class SoVRXtFileReader : CYNOVIA.LDM.Readers.SoVolumeReader
    {
        protected void InitializeManagedFields()
        {
            base.InitializeManagedFields();
        }


        protected internal SoVRXtFileReader(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(c)
        {
        }

        /// <summary>
        /// Attaches the given native pointer instead of creating a reader. A failure before
        /// suppress_finalize is set runs the base cleanup.
        /// </summary>
        protected internal unsafe SoVRXtFileReader(IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool suppress_finalize = false;
            try
            {
                global::SoVRXtFileReader* native_ = (global::SoVRXtFileReader*)((void*)obj);
                IntPtr this_native;
                this_native = (IntPtr)native_;
                this.SetUnmanagedHandle(this_native, false);
                base.InitializeManagedFields();
                suppress_finalize = true;
            }
            finally
            {
                if (!suppress_finalize)
                {
                    base.CleanupAfterFailedConstruction();
                }
            }
        }

        /// <summary>
        /// Forwards all three out parameters unchanged, so size, type and dim come back exactly as
        /// GetDataCharImpl sets them, together with its ReadErrors result.
        /// </summary>
        public override CYNOVIA.LDM.Readers.SoVolumeReader.ReadErrors GetDataChar(out CYNOVIA.Inventor.SbBox3f size, out CYNOVIA.LDM.Nodes.SoDataSet.DataTypes type, out CYNOVIA.Inventor.SbVec3i32 dim)
        {
            return this.GetDataCharImpl(out size, out type, out dim);
        }

        /// <summary>
        /// Passes subSlice by ref to the Impl method, so the Impl method works on this method's
        /// parameter variable rather than the caller's argument. The slice number and the target
        /// data array are passed through unchanged.
        /// </summary>
        public override void GetSubSlice(CYNOVIA.Inventor.SbBox2i32 subSlice, Int32 sliceNumber, CYNOVIA.Inventor.SbNativeArray data)
        {
            this.GetSubSliceImpl(ref subSlice, sliceNumber, data);
        }
        public void CleanupAfterFailedConstruction()
        {
            System.GC.SuppressFinalize(this);
            base.FinalizeFailedConstruction();
        }

    }
}
