/*
 * Wraps a native uniform shader parameter node and exposes its multi-valued node field, value, at
 * byte offset 392 from the native handle.
 */
namespace CYNOVIA.Inventor.Nodes
{
using System;
using CYNOVIA.Inventor.Fields;
using CYNOVIA.Inventor;

	unsafe public class SoShaderParameterStruct : SoUniformShaderParameter
	{
		#region Fields
	    public SoMFNode	value;
	    #endregion


		#region Methods

		protected void InitializeManagedFields()
		{
			// This is the same offset as the inline setup in the pointer constructor, so both
			// places must change together if the native layout changes.
			IntPtr fieldStorageAddress_value = new IntPtr((byte*)m_HandleContainer.Handle.ToPointer() + (int)392);
			value = new SoMFNode(fieldStorageAddress_value, SoNetBase.ConstructorCommand.CreateFromInstance);
			base.InitializeManagedFields();
		}



		protected internal SoShaderParameterStruct(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(c)
		{
		}

		protected internal SoShaderParameterStruct(IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			bool bCleanup = false;
			try
			{
				var p = (global::SoShaderParameterStruct*) obj.ToPointer();
				var res = new IntPtr(p);
				SetUnmanagedHandle(res, false);
			    // The constructor builds value directly instead of calling InitializeManagedFields
			    // and then calls the base version, which gives the same result as the method
			    // above.
			    IntPtr fieldStorageAddress_value = new IntPtr((byte*)m_HandleContainer.Handle.ToPointer() + (int)392);
			    value = new SoMFNode(fieldStorageAddress_value, SoNetBase.ConstructorCommand.CreateFromInstance);
				base.InitializeManagedFields();
				bCleanup = true;
			}
			finally
			{
				if (!bCleanup)
				{
					DisposeSafe();
				}
			}
		}
		#endregion


		#region Finalizer
		~SoShaderParameterStruct()
		{
			if (!m_hasDispose)
				DisposeInternal(true);
		}
		#endregion
	}
}
