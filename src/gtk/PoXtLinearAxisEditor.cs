/*
 * Adds a linear filter call and its mask values to the Cartesian axis editor. The two public
 * constructors pass a parent Control and a name to CommonConstructor with true, and the name is
 * null when it is omitted. If CommonConstructor throws, the finally block calls
 * ReleaseCartesianAxisEditor before the exception propagates. SetLinearAxisFilter forwards its
 * inclusion and exclusion masks unchanged to adxn.
 */
namespace CYNOVIA.MeshViz.Graph.Editors
{
using System;
using System.Windows.Forms;
using CYNOVIA.Inventor;
	public class PoXtLinearAxisEditor : PoXtCartesianAxisEditor
	{
		/// <summary>
		/// These are single-bit flags. ALL_LINEAR_MASK is STEP | GRAD_FIT | MULT_FACTOR_POSITION |
		/// MULT_FACTOR_DIST_AXIS | FORMAT = 1 | 2 | 4 | 8 | 16 = 31.
		/// </summary>
		public enum LinearAxisMasks
		{
			GRAD_FIT = 2,
			ALL_LINEAR_MASK = 31,
			FORMAT = 16,
			MULT_FACTOR_DIST_AXIS = 8,
			MULT_FACTOR_POSITION = 4,
			STEP = 1,
			NO_LINEAR_MASK = 0
		}
		protected void InitializeManagedFields()
		{
			base.InitializeManagedFields();
		}
		protected internal PoXtLinearAxisEditor(SoNetBase.ConstructorCommand c) : base(c)
		{
		}
		protected internal unsafe PoXtLinearAxisEditor(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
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
					this.ReleaseCartesianAxisEditor();
				}
			}
		}
		/// <summary>
		/// The base receives DontCreateInstance, and all setup goes through CommonConstructor
		/// inside the try block, so a failure there still reaches the release call.
		/// </summary>
		public PoXtLinearAxisEditor(Control parent, string name) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			bool flag = false;
			try
			{
				CommonConstructor(parent, name, true);
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					this.ReleaseCartesianAxisEditor();
				}
			}
		}
		public PoXtLinearAxisEditor(Control parent) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			bool flag = false;
			try
			{
				CommonConstructor(parent, null, true);
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					this.ReleaseCartesianAxisEditor();
				}
			}
		}
		public unsafe void SetLinearAxisFilter(uint inclusionMask, uint exclusionMask)
		{
			IntPtr num = this.m_HandleContainer.Handle;
			Module1.adxn((global::PoXtLinearAxisEditor*)num.ToPointer(), inclusionMask, exclusionMask);
		}
		public void ReleaseLinearAxisEditor()
		{
			GC.SuppressFinalize(this);
			Dispose(false);
		}
	}
}
