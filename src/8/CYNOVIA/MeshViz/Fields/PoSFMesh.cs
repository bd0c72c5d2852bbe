/*
 * Base wrapper for native MeshViz mesh fields. It has no members beyond construction and Destroy,
 * and PoSFRegularCartesianGrid2D builds on it.
 */
namespace CYNOVIA.MeshViz.Fields
{
using CYNOVIA.Forge.MESHVIZ;
using CYNOVIA.Inventor;
using CYNOVIA.Inventor.Fields;
using System;

	public class PoSFMesh : SoSField
	{
		protected void InitializeManagedFields()
		{
			base.InitializeManagedFields();
		}

		protected internal PoSFMesh(SoNetBase.ConstructorCommand c) : base(c)
		{

		}

		/// <summary>
		/// Adopts an existing native field. If setup throws, ajvs runs in the finally block.
		/// </summary>
		protected internal unsafe PoSFMesh(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			bool initializeManagedFields = false;
			try
			{
				IntPtr nativeObj;
				global::PoSFMesh* unmanagedHandle = (global::PoSFMesh*)(void*)obj;
				nativeObj = new IntPtr((void*)unmanagedHandle);
				base.SetUnmanagedHandle(nativeObj, false);
				this.InitializeManagedFields();
				initializeManagedFields = true;
			}
			finally
			{
				if (!initializeManagedFields)
				{
					this.ajvs();
				}
			}
		}

		protected PoSFMesh() : base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{

		}

		public void Destroy()
		{
			GC.SuppressFinalize(this);
			base.FinalizeFailedConstruction();
		}
	}
}
