/*
 * Wraps a native GDI vectorize action and gives access to its GDI vector output object. The
 * protected pointer constructor attaches to an existing native action, and Dispose finalizes it
 * directly.
 */
namespace CYNOVIA.HardCopy
{
using System;
using Microsoft.VisualC;
using CYNOVIA.Inventor.Actions;
using CYNOVIA.Inventor.Misc;

	public class SoVectorizeGDIAction : SoVectorizeAction
	{
		protected void InitializeManagedFields()
		{
			base.InitializeManagedFields();
		}

		public unsafe SoGDIVectorOutput GetGDIVectorOutput()
		{
			global::SoGDIVectorOutput* value = NativeMethods.SoVectorizeGDIAction_GetGDIVectorOutput((global::SoVectorizeGDIAction*)m_HandleContainer.Handle.ToPointer());
			// A null native output yields null. Otherwise PanObjectManager maps the pointer to a
			// SoGDIVectorOutput, called here with an extra false argument.
			if (value == null)
			{
				return null;
			}
			IntPtr obj = new IntPtr(value);
			return (SoGDIVectorOutput)CYNOVIA.Inventor.PanObjectManager.GetManagedObjectFor(obj, typeof(SoGDIVectorOutput), false);
		}

		protected internal SoVectorizeGDIAction(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c)
			: base(c)
		{
		}

		protected unsafe internal SoVectorizeGDIAction(IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c)
			: base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			bool flag = false;
			try
			{
				global::SoVectorizeGDIAction* ptr = (global::SoVectorizeGDIAction*)obj.ToPointer();
				IntPtr unmanagedHandle = new IntPtr(ptr);
				// The existing pointer is stored with false, and only inherited fields are bound
				// because this class declares none.
				SetUnmanagedHandle(unmanagedHandle, false);
				base.InitializeManagedFields();
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					FinalizeInstance();
				}
			}
		}

		public void Dispose()
		{
			GC.SuppressFinalize(this);
			FinalizeInstance();
		}
	}
}
