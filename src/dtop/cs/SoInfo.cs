/*
 * Wraps a native node that holds a single string field, which is exposed as a managed wrapper at
 * byte offset 208 inside the native instance.
 */
namespace CYNOVIA.Inventor.Nodes
{
using System;
using CYNOVIA.Inventor;
using CYNOVIA.Inventor.Fields;

	public class SoInfo : SoNode
	{
		public SoSFString stringField;
		/// <summary>
		/// Binds stringField at the instance address plus 208, then lets the base bind the
		/// inherited fields.
		/// </summary>
		protected void InitializeManagedFields()
		{
			IntPtr __native_this;
			unsafe
			{
				IntPtr _retVal;
				__native_this = m_HandleContainer.Handle;
				_retVal = (IntPtr)((byte*)__native_this.ToPointer() + 208);
				stringField = new SoSFString ( _retVal, SoNetBase.ConstructorCommand.CreateFromInstance );
			}
			base.InitializeManagedFields();
		}
		protected internal SoInfo(SoNetBase.ConstructorCommand c) : base(c)
		{
		}

		/// <summary>
		/// Repeats the offset-208 binding inline instead of calling InitializeManagedFields, so
		/// both places must change together if the offset changes; on failure the finally block
		/// releases the unmanaged resources.
		/// </summary>
		protected internal SoInfo(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			bool createSucceed = false;
			try
			{
				IntPtr __native_this;
				unsafe
				{
					SetUnmanagedHandle(new IntPtr ( obj.ToPointer()), false);
				}
				unsafe
				{
					IntPtr _retVal;
					__native_this = m_HandleContainer.Handle;
					_retVal = (IntPtr)((byte*)__native_this.ToPointer() + 208);
					stringField = new SoSFString ( _retVal, SoNetBase.ConstructorCommand.CreateFromInstance );
				}
				base.InitializeManagedFields();
				createSucceed = true;
			}
			finally
			{
				if (!createSucceed)
				{
					ReleaseUnmanagedResources();
				}
			}
		}
	}
}
