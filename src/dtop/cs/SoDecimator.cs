/*
 * Adds no members of its own to SoSimplifier. Construction either passes a command to the base
 * class or attaches to an existing native pointer and runs field initialisation, which only
 * forwards to the base.
 */
namespace CYNOVIA.Inventor.Simplifier
{
using System;
using CYNOVIA.Inventor;
using CYNOVIA.Inventor.Simplifier;

	public class SoDecimator : SoSimplifier
	{
		protected void InitializeManagedFields()
		{
			base.InitializeManagedFields();
		}

		protected internal SoDecimator(SoNetBase.ConstructorCommand c) : base(c)
		{
		}

		/// <summary>
		/// On failure before createSucceed is set, the finally block releases the unmanaged
		/// resources.
		/// </summary>
		protected internal SoDecimator(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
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
	}
}
