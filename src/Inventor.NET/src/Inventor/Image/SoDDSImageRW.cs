/*
 * Adds nothing but construction to SoRasterImageRW: one constructor passes the creation command to
 * the base, and the other adopts an existing native object, disposing itself if that fails.
 */
namespace CYNOVIA.Inventor.Image
{
	using System;
	using Module1 = CYNOVIA.Inventor.SoNetCI.Methods;

	public class SoDDSImageRW : SoRasterImageRW
	{
		protected new void InitializeManagedFields()
		{
			base.InitializeManagedFields();
		}


		protected internal SoDDSImageRW(SoNetBase.ConstructorCommand c)
			: base(c)
		{
		}


		protected internal unsafe SoDDSImageRW(IntPtr obj, SoNetBase.ConstructorCommand c)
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
	}
}
