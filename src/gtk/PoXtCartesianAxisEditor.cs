/*
 * Adds one filter call and a set of mask flags on top of PoXtAxisEditor. SetCartesianAxisFilter
 * passes an inclusion mask and an exclusion mask unchanged to adwv. The CartesianAxisMasks values
 * combine with bitwise OR; ALL_CARTESIAN_MASK is START | END | TYPE = 1 | 2 | 4 = 7.
 */
namespace CYNOVIA.MeshViz.Graph.Editors
{
using System;
using System.Windows.Forms;
using CYNOVIA.Inventor;
	public class PoXtCartesianAxisEditor : PoXtAxisEditor
	{
		public enum CartesianAxisMasks
		{
			TYPE = 4,
			ALL_CARTESIAN_MASK = 7,
			END = 2,
			START = 1,
			NO_CARTESIAN_MASK = 0
		}
		protected override void InitializeManagedFields()
		{
			base.InitializeManagedFields();
		}
		public unsafe void SetCartesianAxisFilter(uint inclusionMask, uint exclusionMask)
		{
			IntPtr num = this.m_HandleContainer.Handle;
			Module1.adwv((global::PoXtCartesianAxisEditor*)num.ToPointer(), inclusionMask, exclusionMask);
		}
		protected internal PoXtCartesianAxisEditor(SoNetBase.ConstructorCommand c) : base(c)
		{
		}
		protected internal unsafe PoXtCartesianAxisEditor(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			bool flag = false;
			try
			{
				IntPtr unmanagedHandle = new IntPtr(obj.ToPointer());
				SetUnmanagedHandle(unmanagedHandle, false);
				base.InitializeManagedFields();
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					this.akbi();
				}
			}
		}
		public void ReleaseCartesianAxisEditor()
		{
			GC.SuppressFinalize(this);
			Dispose(false);
		}
	}
}
