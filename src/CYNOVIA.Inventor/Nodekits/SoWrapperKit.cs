/*
 * Wraps a native wrapper kit on top of the separator kit wrapper. It adds no fields of its own,
 * only the pointer-adopting constructor and the class catalog lookup.
 */
namespace CYNOVIA.Inventor.Nodekits
{
using System;
using CYNOVIA.Inventor.Misc;

	public class SoWrapperKit : SoSeparatorKit
	{
		protected new void InitializeManagedFields()
		{
			base.InitializeManagedFields();
		}

		protected internal SoWrapperKit(SoNetBase.ConstructorCommand c)
			: base(c)
		{
		}

		protected internal unsafe SoWrapperKit(IntPtr obj, SoNetBase.ConstructorCommand c)
			: base(SoNetBase.ConstructorCommand.DontCreateInstance)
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
				if (!hasCalledCtor)
				{
					KeepManagedReferences();
				}
			}
		}

		/// <summary>
		/// Holds ConstructorMutex for both the native lookup and the managed wrapping. A null
		/// native catalog pointer becomes a null result.
		/// </summary>
		public static unsafe SoNodekitCatalog GetClassNodekitCatalog()
		{
			lock (SoNetBase.ConstructorMutex)
			{
				global::SoNodekitCatalog* val = Module1.SoWrapperKit_getClassNodekitCatalog();
				if (val == null)
				{
					return null;
				}
				return (SoNodekitCatalog)PanObjectManager.GetManagedObjectFor((IntPtr)((void*)val), typeof(SoNodekitCatalog));
			}
		}
	}
}
