/*
 * Extends the histogram wrapper with two multi-value fields, value and name, which are read from
 * the native node at offsets beyond those PoHistogram uses. Its InitializeManagedFields sets these
 * two and then calls the histogram version, so a constructed object has both its own and the
 * inherited wrappers. The pointer constructor calls ReleaseHistogram if setup throws.
 * GetClassNodekitCatalog is a static lookup through advm, mapped as in PoHistogram.
 */
namespace CYNOVIA.MeshViz.Graph
{
using System;
using CYNOVIA.Inventor.Fields;
using CYNOVIA.Inventor;
	public class PoSingleHistogram : PoHistogram
	{
		public SoMFFloat value;
		public SoMFString name;
		/// <summary>
		/// value is at handle + 2232 and name at handle + 2292. base.InitializeManagedFields then
		/// fills the nineteen PoHistogram fields.
		/// </summary>
		protected unsafe void InitializeManagedFields()
		{
			IntPtr num = m_HandleContainer.Handle;
			value = new SoMFFloat(new IntPtr(unchecked((void*)((nint)num.ToPointer() + 2232))), SoNetBase.ConstructorCommand.CreateFromInstance);
			IntPtr num2 = m_HandleContainer.Handle;
			name = new SoMFString(new IntPtr(unchecked((void*)((nint)num2.ToPointer() + 2292))), SoNetBase.ConstructorCommand.CreateFromInstance);
			base.InitializeManagedFields();
		}
		protected internal PoSingleHistogram(SoNetBase.ConstructorCommand c) : base(c)
		{
		}
		protected internal unsafe PoSingleHistogram(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			bool flag = false;
			try
			{
                IntPtr unmanagedHandle = new IntPtr(obj.ToPointer());
				SetUnmanagedHandle(unmanagedHandle, false);
				InitializeManagedFields();
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					// On failure, ReleaseHistogram suppresses finalization and calls
					// Dispose(false) before the exception propagates.
					this.ReleaseHistogram();
				}
			}
		}
		public static unsafe CYNOVIA.Inventor.Nodekits.SoNodekitCatalog GetClassNodekitCatalog()
		{
			_ = SoNetBase.ConstructorMutex;
			global::SoNodekitCatalog* ptr = Module1.advm();
			CYNOVIA.Inventor.Nodekits.SoNodekitCatalog result;
			if (ptr == null)
			{
				result = null;
			}
			else
			{
				IntPtr obj = new IntPtr((void*)ptr);
				result = (CYNOVIA.Inventor.Nodekits.SoNodekitCatalog)CYNOVIA.Inventor.PanObjectManager.GetManagedObjectFor(obj, typeof(CYNOVIA.Inventor.Nodekits.SoNodekitCatalog));
			}
			return result;
		}
		public void ReleaseSingleHistogram()
		{
			GC.SuppressFinalize(this);
			Dispose(false);
		}
	}
}
