/*
 * Wraps a native view node that adds no fields of its own over PoBaseView. It attaches to existing
 * native pointers, returns the class-wide nodekit catalog as a managed wrapper, and disposes by
 * calling FinalizeInstance directly.
 */
namespace CYNOVIA.MeshViz.View
{
using System;
using System.Runtime.InteropServices;
using Microsoft.VisualC;
using CYNOVIA.Inventor.Actions;
using CYNOVIA.Inventor.Base;
using CYNOVIA.Inventor.Engines;
using CYNOVIA.Inventor.Exceptions;
using CYNOVIA.Inventor.Fields;
using CYNOVIA.Inventor.GeomBundles;
using CYNOVIA.Inventor.Mathematical;
using CYNOVIA.Inventor.Matrices;
using CYNOVIA.Inventor.Nodekits;
using CYNOVIA.Inventor.Nodes;
using CYNOVIA.Inventor.Projectors;
using CYNOVIA.Inventor.Renderers;
using CYNOVIA.Inventor.Scene;
using CYNOVIA.Inventor.Sound;

	public class PoView : PoBaseView
	{
		protected void InitializeManagedFields()
		{
			base.InitializeManagedFields();
		}

		protected internal PoView(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c)
			: base(c)
		{
		}

		protected unsafe internal PoView(IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c)
			: base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			bool flag = false;
			try
			{
				global::PoView* ptr = (global::PoView*)obj.ToPointer();
				IntPtr unmanagedHandle = new IntPtr(ptr);
				SetUnmanagedHandle(unmanagedHandle, false);
				// Binding only the inherited fields is enough, because this class declares none.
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

		public unsafe static CYNOVIA.Inventor.Nodekits.SoNodekitCatalog GetClassNodekitCatalog()
		{
			// Reading this static member makes sure SoNetBase's static initialization has run
			// before the native call, if it has not already.
			_ = CYNOVIA.Inventor.SoNetBase.ConstructorMutex;
			global::SoNodekitCatalog* catalog = NativeMethods.PoView_GetClassNodekitCatalog();
			if (catalog == null)
			{
				// A null native catalog gives null rather than a wrapper around a null pointer.
				return null;
			}
			IntPtr obj = new IntPtr(catalog);
			return (CYNOVIA.Inventor.Nodekits.SoNodekitCatalog)CYNOVIA.Inventor.PanObjectManager.GetManagedObjectFor(obj, typeof(CYNOVIA.Inventor.Nodekits.SoNodekitCatalog));
		}

		public void Dispose()
		{
			// SuppressFinalize keeps the garbage collector from calling the finalizer once
			// FinalizeInstance has run here.
			GC.SuppressFinalize(this);
			FinalizeInstance();
		}
	}
}
