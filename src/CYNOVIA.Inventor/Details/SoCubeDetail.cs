/*
 * Wraps a native cube detail object behind a managed handle. GetPart forwards to a native call on
 * that handle, and the pointer-taking constructor adopts an existing native object rather than
 * creating one.
 */
namespace CYNOVIA.Inventor.Details
{
using System;

	public class SoCubeDetail : SoDetail
	{
		protected new void InitializeManagedFields()
		{
			base.InitializeManagedFields();
		}

		public unsafe int GetPart()
		{
			return Module1.SoCubeDetail_getPart((global::SoCubeDetail*)m_HandleContainer.Handle.ToPointer());
		}

		protected internal SoCubeDetail(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c)
			: base(c)
		{
		}

		protected internal unsafe SoCubeDetail(IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c)
			: base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			bool hasCalledCtor = false;
			try
			{
				SetUnmanagedHandle(new IntPtr(obj.ToPointer()), false);
				InitializeManagedFields();
				hasCalledCtor = true;
			}
			finally
			{
				// If adopting the handle or initializing fields throws before the flag is set,
				// KeepManagedReferences runs before the exception leaves the constructor.
				if (!hasCalledCtor)
				{
					KeepManagedReferences();
				}
			}
		}
	}
}
