/*
 * Wraps a native volume reader. The header size is queried directly from native code, while the
 * data-characteristics and sub-slice overrides forward to implementation methods defined elsewhere
 * in the partial class.
 */
namespace CYNOVIA.VolumeViz.Readers
{
using System;
using CYNOVIA.Inventor;
using CYNOVIA.LDM.Nodes;
using CYNOVIA.LDM.Readers;

	public partial class SoVRAmFileReader : SoVolumeReader
	{
		protected void InitializeManagedFields()
		{
			base.InitializeManagedFields();
		}

		public int GetHeaderSize()
		{
			unsafe
			{
				IntPtr __native_this = m_HandleContainer.Handle;
				return MC_Module.NativeGetHeaderSize(__native_this.ToPointer());
			}
		}

		protected internal SoVRAmFileReader(SoNetBase.ConstructorCommand c) : base(c)
		{
		}

		protected internal SoVRAmFileReader(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			bool createSucceed = false;
			try
			{
				unsafe
				{
					SetUnmanagedHandle(new IntPtr ( obj.ToPointer()), false);
				}
				InitializeManagedFields();
				createSucceed = true;
			}
			finally
			{
				if (!createSucceed)
				{
					ReleaseUnmanagedResources();
				}
			}
		}
		
		/// <summary>
		/// The defaults are placeholders only, since GetDataCharImpl receives the same out
		/// parameters and supplies the final values.
		/// </summary>
		public override SoVolumeReader.ReadErrors GetDataChar(out SbBox3f size, out SoDataSet.DataTypes type, out SbVec3i32 dim)
		{
			size = default(SbBox3f);
			type = default(SoDataSet.DataTypes);
			dim = default(SbVec3i32);
			return GetDataCharImpl(out size, out type, out dim);
		}

		/// <summary>
		/// Forwards to GetSubSliceImpl, passing the sub-slice by reference and the slice number and
		/// destination array unchanged.
		/// </summary>
		public override void GetSubSlice(SbBox2i32 subSlice, int sliceNumber, SbNativeArray data)
		{
			GetSubSliceImpl(ref subSlice, sliceNumber, data);
		}
	}
}
