/*
 * Wraps a native scene kit. Its camera number is read and written through native calls on the held
 * handle. It also exposes the class-wide nodekit catalog, and its pointer-taking constructor
 * adopts an existing native object.
 */
namespace CYNOVIA.Inventor.Nodekits
{
using System;
using CYNOVIA.Inventor.Misc;

	public class SoSceneKit : SoBaseKit
	{
		protected new void InitializeManagedFields()
		{
			base.InitializeManagedFields();
		}

		public unsafe void SetCameraNumber(int camNum)
		{
			Module1.SoSceneKit_setCameraNumber((global::SoSceneKit*)m_HandleContainer.Handle.ToPointer(), camNum);
		}

		/// <summary>
		/// Runs under ConstructorMutex. It returns null for a null native catalog and otherwise
		/// returns the managed object obtained from PanObjectManager.
		/// </summary>
		public static unsafe SoNodekitCatalog GetClassNodekitCatalog()
		{
			lock (SoNetBase.ConstructorMutex)
			{
				global::SoNodekitCatalog* val = Module1.SoSceneKit_getClassNodekitCatalog();
				if (val == null)
				{
					return null;
				}
				return (SoNodekitCatalog)PanObjectManager.GetManagedObjectFor((IntPtr)((void*)val), typeof(SoNodekitCatalog));
			}
		}

		public unsafe int GetCameraNumber()
		{
			return Module1.SoSceneKit_getCameraNumber((global::SoSceneKit*)m_HandleContainer.Handle.ToPointer());
		}

		protected internal SoSceneKit(SoNetBase.ConstructorCommand c)
			: base(c)
		{
		}

		/// <summary>
		/// KeepManagedReferences runs only when adopting the handle or field setup throws.
		/// </summary>
		protected internal unsafe SoSceneKit(IntPtr obj, SoNetBase.ConstructorCommand c)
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
	}
}
