/*
 * Wraps a native node that has no fields of its own, so field binding and construction defer to
 * the interpolator base.
 */
namespace CYNOVIA.Inventor.VRMLnodes
{
using System;
using CYNOVIA.Inventor;
	public class SoVRMLBooleanFilter : SoVRMLInterpolator
	{
		protected override void InitializeManagedFields()
		{
			base.InitializeManagedFields();
		}

		protected internal SoVRMLBooleanFilter(SoNetBase.ConstructorCommand c) : base(c)
		{
		}

		protected unsafe internal SoVRMLBooleanFilter(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			bool flag = false;
			try
			{
				IntPtr handle = new IntPtr((void*)((global::SoVRMLBooleanFilter*)((void*)obj)));
				base.SetUnmanagedHandle(handle, false);
				// Binds only the base fields; akbg runs if this throws.
				base.InitializeManagedFields();
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					this.akbg();
				}
			}
		}

		public void FinalizeBooleanFilter()
		{
			GC.SuppressFinalize(this);
			base.FinalizeFailedConstruction();
		}
	}
}
