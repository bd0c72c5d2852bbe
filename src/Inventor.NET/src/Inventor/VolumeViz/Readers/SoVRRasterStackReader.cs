/*
 * Wraps a native raster-stack volume reader. SetChannelSelection sends a channel choice as its int
 * value. The two overrides hand data queries to the base class's Impl helpers.
 */
namespace CYNOVIA.VolumeViz.Readers
{
	using System;
	using Module1 = CYNOVIA.Inventor.SoNetCI.Methods;
	using CYNOVIA.Inventor;


	public class SoVRRasterStackReader : CYNOVIA.LDM.Readers.SoVolumeReader
	{
        /// <summary>
        /// Values are explicit, not in listed order: LUMINANCE is 1 though listed after
        /// ALPHA_CHANNEL (5), and ALL_CHANNELS sends 11.
        /// </summary>
        public enum ChannelSelections
        {
	        MAX_CHANNEL = 0,
	        RED_CHANNEL = 2,
	        GREEN_CHANNEL = 3,
	        BLUE_CHANNEL = 4,
	        ALPHA_CHANNEL = 5,
	        LUMINANCE = 1,
	        ALL_CHANNELS = 11
        }

		protected new void InitializeManagedFields()
		{
			base.InitializeManagedFields();
		}

		public void SetChannelSelection(ChannelSelections cs)
		{
			IntPtr _HandleObj = m_HandleContainer.Handle;
			Module1.SoVRRasterStackReader_setChannelSelection(_HandleObj, (int)cs);
		}


		protected internal SoVRRasterStackReader(SoNetBase.ConstructorCommand c)
			: base(c)
		{
		}


		protected internal unsafe SoVRRasterStackReader(IntPtr obj, SoNetBase.ConstructorCommand c)
			: base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			try
			{
				SetUnmanagedHandle(new IntPtr(obj.ToPointer()), false);
				base.InitializeManagedFields();
			}
			catch (Exception)
			{
				Dispose();
				throw;
			}
		}

		/// <summary>
		/// Forwards to GetDataCharImpl, which must assign size, type and dim as out arguments.
		/// </summary>
		public override CYNOVIA.LDM.Readers.SoVolumeReader.ReadErrors GetDataChar(out SbBox3f size, out CYNOVIA.LDM.Nodes.SoDataSet.DataTypes type, out SbVec3i32 dim)
		{
			return GetDataCharImpl(out size, out type, out dim);
		}

		/// <summary>
		/// subSlice is passed by reference to this method's own parameter, so reassignments inside
		/// GetSubSliceImpl never reach the caller's variable.
		/// </summary>
		public override void GetSubSlice(SbBox2i32 subSlice, Int32 sliceNumber, CYNOVIA.Inventor.SbNativeArray data)
		{
			GetSubSliceImpl(ref subSlice, sliceNumber, data);
		}
	}
}
