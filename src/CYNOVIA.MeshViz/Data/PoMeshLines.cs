/*
 * Wraps a native mesh-lines object on top of the 2D mesh wrapper. It adds only the
 * pointer-adopting constructor and a class nodekit catalog lookup, with no fields of its own.
 */
namespace CYNOVIA.MeshViz.Data
{
using System;
using CYNOVIA.Inventor.Misc;
using CYNOVIA.Inventor.Nodekits;

	public class PoMeshLines : PoMesh2D
	{
		protected new void InitializeManagedFields()
		{
			base.InitializeManagedFields();
		}

		/// <summary>
		/// Under ConstructorMutex, it returns null when the native catalog pointer is null.
		/// Otherwise it returns the SoNodekitCatalog wrapper from PanObjectManager.
		/// </summary>
		public static unsafe SoNodekitCatalog GetClassNodekitCatalog()
		{
			lock (CYNOVIA.Inventor.SoNetBase.ConstructorMutex)
			{
				global::SoNodekitCatalog* val = Module1.PoMeshLines_getClassNodekitCatalog();
				if (val == null)
				{
					return null;
				}
				return (SoNodekitCatalog)CYNOVIA.Inventor.PanObjectManager.GetManagedObjectFor((IntPtr)((void*)val), typeof(SoNodekitCatalog));
			}
		}

		protected internal PoMeshLines(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c)
			: base(c)
		{
		}

		protected internal unsafe PoMeshLines(IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c)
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
				if (!hasCalledCtor)
				{
					KeepManagedReferences();
				}
			}
		}
	}
}
