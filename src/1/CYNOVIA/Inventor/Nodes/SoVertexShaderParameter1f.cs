/*
 * Wraps a native vertex shader parameter whose multi-value float field, value, sits at byte offset
 * 336 of the native object. The pointer constructor repeats that field setup inline instead of
 * calling InitializeManagedFields, then runs the base setup, and runs ajxj in its finally block if
 * anything threw.
 */
namespace CYNOVIA.Inventor.Nodes
{
using CYNOVIA.Forge;
using CYNOVIA.Inventor;
using CYNOVIA.Inventor.Fields;
using System;

	public class SoVertexShaderParameter1f : SoVertexShaderParameter
	{
		public SoMFFloat value;

		protected unsafe void InitializeManagedFields()
		{
			IntPtr nativeObj;
			IntPtr handle = base.m_HandleContainer.Handle;
			nativeObj = new IntPtr((void*)((byte*)handle.ToPointer() + 336));
			this.value = new SoMFFloat(nativeObj, SoNetBase.ConstructorCommand.CreateFromInstance);
			base.InitializeManagedFields();
		}

		protected internal SoVertexShaderParameter1f(SoNetBase.ConstructorCommand c) : base(c)
		{

		}

		protected internal unsafe SoVertexShaderParameter1f(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			bool initializeManagedFields = false;
			try
			{
				IntPtr nativeObj;
				IntPtr intPtr;
				global::SoVertexShaderParameter1f* unmanagedHandle = (global::SoVertexShaderParameter1f*)(void*)obj;
				nativeObj = new IntPtr((void*)unmanagedHandle);
				// The handle must be stored first, because the field pointer below is computed
				// from m_HandleContainer.Handle.
				base.SetUnmanagedHandle(nativeObj, false);
				IntPtr handle = base.m_HandleContainer.Handle;
				intPtr = new IntPtr((void*)((byte*)handle.ToPointer() + 336));
				this.value = new SoMFFloat(intPtr, SoNetBase.ConstructorCommand.CreateFromInstance);
				base.InitializeManagedFields();
				initializeManagedFields = true;
			}
			finally
			{
				if (!initializeManagedFields)
				{
					this.ajxj();
				}
			}
		}

		public void Destroy()
		{
			GC.SuppressFinalize(this);
			base.Finalize();
		}
	}
}
