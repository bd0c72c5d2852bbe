/*
 * Wraps a native dragger and exposes its translation vector field as a managed wrapper at byte
 * offset 1748 inside the native instance. A static method fetches the class's nodekit catalog.
 */
namespace CYNOVIA.Inventor.Draggers
{
using System;
using CYNOVIA.Inventor;
using CYNOVIA.Inventor.Draggers;
using CYNOVIA.Inventor.Nodekits;
using CYNOVIA.Inventor.Fields;

	public class SoTranslate2Dragger : SoDragger
	{
		public SoSFVec3f translation;
		/// <summary>
		/// Binds translation at the instance address plus 1748 before the base binds the inherited
		/// fields.
		/// </summary>
		protected void InitializeManagedFields()
		{
			IntPtr __native_this;
			unsafe
			{
				IntPtr _retVal;
				__native_this = m_HandleContainer.Handle;
				_retVal = (IntPtr)((byte*)__native_this.ToPointer() + 1748);
				translation = new SoSFVec3f ( _retVal, SoNetBase.ConstructorCommand.CreateFromInstance );
			}
			base.InitializeManagedFields();
		}
		protected internal SoTranslate2Dragger(SoNetBase.ConstructorCommand c) : base(c)
		{
		}

		/// <summary>
		/// Repeats the offset-1748 binding inline rather than calling InitializeManagedFields, so
		/// both copies must stay in step; a failure before createSucceed releases the unmanaged
		/// resources.
		/// </summary>
		protected internal SoTranslate2Dragger(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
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
					_retVal = (IntPtr)((byte*)__native_this.ToPointer() + 1748);
					translation = new SoSFVec3f ( _retVal, SoNetBase.ConstructorCommand.CreateFromInstance );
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

		/// <summary>
		/// Returns null when the native catalog pointer is zero; otherwise it returns the mapped
		/// managed object.
		/// </summary>
		public static SoNodekitCatalog GetClassNodekitCatalog()
		{
			SoNodekitCatalog __retVal = null;
			unsafe
			{
				IntPtr _retVal;
				_retVal = (IntPtr)MC_Module.NativeSoTranslate2DraggerGetClassNodekitCatalog();
				if (_retVal != IntPtr.Zero)
					__retVal = (SoNodekitCatalog)PanObjectManager.GetManagedObjectFor(_retVal, typeof(SoNodekitCatalog));
			}
			return __retVal;
		}
	}
}
