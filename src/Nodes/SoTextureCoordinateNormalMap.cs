/*
 * Wraps a native texture-coordinate node that adds no fields or methods beyond
 * SoTextureCoordinateFunction. The managed side only attaches to native pointers and disposes
 * them.
 */
namespace CYNOVIA.Inventor.Nodes
{
using System;
using Microsoft.VisualC;
using CYNOVIA.Inventor.Actions;
using CYNOVIA.Inventor.Engines;
using CYNOVIA.Inventor.Exceptions;
using CYNOVIA.Inventor.Fields;
using CYNOVIA.Inventor.GeomBundles;
using CYNOVIA.Inventor.Mathematical;
using CYNOVIA.Inventor.Matrices;
using CYNOVIA.Inventor.Projectors;
using CYNOVIA.Inventor.Renderers;
using CYNOVIA.Inventor.Scene;
using CYNOVIA.Inventor.Sound;

	public class SoTextureCoordinateNormalMap : SoTextureCoordinateFunction
	{
		protected void InitializeManagedFields()
		{
			base.InitializeManagedFields();
		}

		protected internal SoTextureCoordinateNormalMap(SoNetBase.ConstructorCommand c)
			: base(c)
		{
		}

		protected unsafe internal SoTextureCoordinateNormalMap(IntPtr obj, SoNetBase.ConstructorCommand c)
			: base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			bool flag = false;
			try
			{
				global::SoTextureCoordinateNormalMap* ptr = (global::SoTextureCoordinateNormalMap*)obj.ToPointer();
				IntPtr unmanagedHandle = new IntPtr(ptr);
				SetUnmanagedHandle(unmanagedHandle, false);
				// Only the inherited fields are bound, after the handle is set. A throw before
				// flag is set makes the finally block call FinalizeInstance.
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
			// After SuppressFinalize, the garbage collector will not call the finalizer on this
			// disposed wrapper.
			GC.SuppressFinalize(this);
			FinalizeInstance();
		}
	}
}
