/*
 * Reader class derived from SoLDMReader. Its two overrides pass straight through to the inherited
 * GetDataCharImpl and GetSubSliceImpl.
 */
namespace CYNOVIA.LDM.Readers
{
using System;
using System.Runtime.CompilerServices;
using CYNOVIA.Inventor;
using CYNOVIA.LDM.Nodes;

	public class SoVRLdmFileReader : SoLDMReader
	{
		protected void InitializeManagedFields()
		{
			base.InitializeManagedFields();
		}

		protected internal SoVRLdmFileReader(SoNetBase.ConstructorCommand c)
			: base(c)
		{
		}

		/// <summary>
		/// Adopts the pointer without ownership and builds the fields. If either step throws, akop
		/// runs.
		/// </summary>
		protected internal unsafe SoVRLdmFileReader(IntPtr obj, SoNetBase.ConstructorCommand c)
			: base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			bool flag = false;
			try
			{
				IntPtr intPtr;
				global::SoVRLdmFileReader* ptr = (global::SoVRLdmFileReader*)(void*)obj;
				intPtr = new IntPtr(ptr);
				SetUnmanagedHandle(intPtr, false);
				InitializeManagedFields();
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					akop();
				}
			}
		}

		public override SoVolumeReader.ReadErrors GetDataChar(out CYNOVIA.Inventor.SbBox3f size, out CYNOVIA.LDM.Nodes.SoDataSet.DataTypes type, out CYNOVIA.Inventor.SbVec3i32 dim)
		{
			// The out parameters are filled entirely by GetDataCharImpl.
			return GetDataCharImpl(out size, out type, out dim);
		}

		public override void GetSubSlice(CYNOVIA.Inventor.SbBox2i32 subSlice, int sliceNumber, CYNOVIA.Inventor.SbNativeArray data)
		{
			// subSlice is passed by ref, but it is this method's parameter, so any change
			// GetSubSliceImpl makes does not reach the caller's variable.
			GetSubSliceImpl(ref subSlice, sliceNumber, data);
		}

		public void ReleaseInstance()
		{
			GC.SuppressFinalize(this);
			FinalizeFailedConstruction();
		}
	}
}
