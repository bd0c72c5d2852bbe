/*
 * Wraps a native SUN-format raster image module, adding only construction over an existing native
 * pointer and disposal to what the base class provides.
 */
namespace CYNOVIA.Inventor.Image
{
using System;
using CYNOVIA.Inventor.Elements;

	/// <summary>
	/// SoSUNImageRW is the SUN format raster image import module.
	/// </summary>
	public class SoSUNImageRW : SoRasterImageRW
	{
		protected void InitializeManagedFields()
		{
			base.InitializeManagedFields();
		}

		protected internal SoSUNImageRW(SoNetBase.ConstructorCommand c) : base(c)

		{
		}

		protected internal SoSUNImageRW(IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			bool proceedFinally = false;
			try
			{
				unsafe
				{
					IntPtr __handleResult0;
					global::SoSUNImageRW* __ptrResult0;
					__ptrResult0 = (global::SoSUNImageRW*)obj.ToPointer();
					__handleResult0 = new IntPtr(__ptrResult0);
					SetUnmanagedHandle(__handleResult0, false);
				}

				InitializeManagedFields();
				proceedFinally = true;
			}
			finally
			{
				// Reached when attaching the handle or initialising fields threw; the native
				// object is then deleted.
				if (!proceedFinally)
				{
					SoNetBase.DeleteUnmanagedHandle(obj);
					obj = IntPtr.Zero;
				}
			}
		}

		/// <summary>
		/// Finalization is suppressed before disposing, so the object is not queued for
		/// finalization afterwards.
		/// </summary>
		public void Dispose()
		{
			GC.SuppressFinalize(this);
			DisposeInternal(true);
		}
	}
}
