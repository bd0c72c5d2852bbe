/*
 * Wraps a native VRML PROTO instance. One constructor goes through the base with a command, and
 * the other adopts an existing native object. SetupInstance forwards to the native setup call for
 * that object.
 */
namespace CYNOVIA.Inventor.VRMLnodes
{
	using System;
	using Module1 = CYNOVIA.Inventor.SoNetCI.Methods;

	public class SoVRMLPROTOInstance : SoVRMLNode
	{
		protected new void InitializeManagedFields()
		{
			base.InitializeManagedFields();
		}


		protected internal SoVRMLPROTOInstance(SoNetBase.ConstructorCommand c)
			: base(c)
		{
		}


		/// <summary>
		/// Calls the base field setup directly, since this class adds no fields; failures dispose
		/// the wrapper and rethrow.
		/// </summary>
		protected internal unsafe SoVRMLPROTOInstance(IntPtr obj, SoNetBase.ConstructorCommand c)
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

		public void SetupInstance()
		{
			IntPtr _HandleObj = m_HandleContainer.Handle;
			Module1.SoVRMLPROTOInstance_setupInstance(_HandleObj);
		}
	}
}
