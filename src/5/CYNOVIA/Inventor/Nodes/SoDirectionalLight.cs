/*
 * Wraps a native directional light and adds a direction vector field at byte offset 328 of the
 * native object, on top of the fields SoLight sets up.
 */
namespace CYNOVIA.Inventor.Nodes
{
using CYNOVIA.Forge;
using CYNOVIA.Inventor;
using CYNOVIA.Inventor.Fields;
using System;

	public class SoDirectionalLight : SoLight
	{
		public SoSFVec3f direction;

		protected unsafe void InitializeManagedFields()
		{
			IntPtr nativeObj;
			IntPtr handle = base.m_HandleContainer.Handle;
			nativeObj = new IntPtr((void*)((byte*)handle.ToPointer() + 328));
			this.direction = new SoSFVec3f(nativeObj, SoNetBase.ConstructorCommand.CreateFromInstance);
			base.InitializeManagedFields();
		}

		protected internal SoDirectionalLight(SoNetBase.ConstructorCommand c) : base(c)
		{

		}

		protected internal unsafe SoDirectionalLight(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			bool initializeManagedFields = false;
			try
			{
				IntPtr nativeObj;
				IntPtr intPtr;
				global::SoDirectionalLight* unmanagedHandle = (global::SoDirectionalLight*)(void*)obj;
				nativeObj = new IntPtr((void*)unmanagedHandle);
				// After the handle is stored, direction is built inline from it and SoLight's
				// setup is then called directly. If either step throws, the finally block calls
				// the inherited Destroy.
				base.SetUnmanagedHandle(nativeObj, false);
				IntPtr handle = base.m_HandleContainer.Handle;
				intPtr = new IntPtr((void*)((byte*)handle.ToPointer() + 328));
				this.direction = new SoSFVec3f(intPtr, SoNetBase.ConstructorCommand.CreateFromInstance);
				base.InitializeManagedFields();
				initializeManagedFields = true;
			}
			finally
			{
				if (!initializeManagedFields)
				{
					base.Destroy();
				}
			}
		}

		public new void Destroy()
		{
			GC.SuppressFinalize(this);
			base.FinalizeFailedConstruction();
		}
	}
}
