/*
 * Wraps a native shape kit. Construction either goes through the base with a command or adopts an
 * existing native object. GetClassNodekitCatalog returns the class-wide catalog as a managed
 * SoNodekitCatalog, or null when the native side returns none.
 */
namespace CYNOVIA.Inventor.Nodekits
{
	using System;
	using System.Runtime.InteropServices;
	using Module1 = CYNOVIA.Inventor.SoNetCI.Methods;

	public class SoShapeKit : SoSeparatorKit
	{
		protected new void InitializeManagedFields()
		{
			base.InitializeManagedFields();
		}


		protected internal SoShapeKit(SoNetBase.ConstructorCommand c)
			: base(c)
		{
		}


		protected internal unsafe SoShapeKit(IntPtr obj, SoNetBase.ConstructorCommand c)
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


		/// <summary>
		/// Static, so it needs no instance handle; the returned pointer is mapped to a wrapper
		/// through PanObjectManager.
		/// </summary>
		static public unsafe SoNodekitCatalog GetClassNodekitCatalog()
		{
			_ = ConstructorMutex;
			void *ret = Module1.SoShapeKit_getClassNodekitCatalog();
			if (ret == null)
			{
				return null;
			}
			else
			{
				IntPtr retIntPtr = new IntPtr(ret);
				return (SoNodekitCatalog) PanObjectManager.GetManagedObjectFor(retIntPtr, typeof(SoNodekitCatalog));
			}
		}
	}
}
