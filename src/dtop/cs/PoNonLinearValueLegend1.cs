/*
 * Wraps a native non-linear value legend node and exposes three of its string fields as managed
 * objects bound to fixed byte offsets inside the native instance. Construction either forwards a
 * command to the base class or attaches to an existing native pointer and then binds the fields. A
 * static method fetches the class's nodekit catalog.
 */
namespace CYNOVIA.MeshViz.Graph
{
using System;
using CYNOVIA.Inventor;
using CYNOVIA.Inventor.Nodekits;
using CYNOVIA.Inventor.Fields;

	public class PoNonLinearValueLegend1 : PoAutoValueLegend
	{
		public SoSFString lessLevelString;
		public SoSFString greaterLevelString;
		public SoSFString valueSeparatorString;
		/// <summary>
		/// Each field wrapper points at the native instance's address plus a fixed offset (3200,
		/// 3292, 3384). The base version is called last because this method hides it rather than
		/// overriding it, so inherited fields are bound only through this call.
		/// </summary>
		protected void InitializeManagedFields()
		{
			IntPtr __native_this;
			unsafe
			{
				IntPtr _retVal;
				__native_this = m_HandleContainer.Handle;
				_retVal = (IntPtr)((byte*)__native_this.ToPointer() + 3200);
				lessLevelString = new SoSFString ( _retVal, SoNetBase.ConstructorCommand.CreateFromInstance );
			}
			unsafe
			{
				IntPtr _retVal;
				__native_this = m_HandleContainer.Handle;
				_retVal = (IntPtr)((byte*)__native_this.ToPointer() + 3292);
				greaterLevelString = new SoSFString ( _retVal, SoNetBase.ConstructorCommand.CreateFromInstance );
			}
			unsafe
			{
				IntPtr _retVal;
				__native_this = m_HandleContainer.Handle;
				_retVal = (IntPtr)((byte*)__native_this.ToPointer() + 3384);
				valueSeparatorString = new SoSFString ( _retVal, SoNetBase.ConstructorCommand.CreateFromInstance );
			}
			base.InitializeManagedFields();
		}
		protected internal PoNonLinearValueLegend1(SoNetBase.ConstructorCommand c) : base(c)
		{
		}

		/// <summary>
		/// If field binding throws, createSucceed stays false and the finally block releases the
		/// unmanaged resources before the exception propagates.
		/// </summary>
		protected internal PoNonLinearValueLegend1(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			bool createSucceed = false;
			try
			{
				unsafe
				{
					SetUnmanagedHandle(new IntPtr ( obj.ToPointer()), false);
				}
				InitializeManagedFields();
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
		/// Returns null when the native call yields a zero pointer; otherwise it returns the
		/// managed object that PanObjectManager maps to that pointer.
		/// </summary>
		public static SoNodekitCatalog GetClassNodekitCatalog()
		{
			SoNodekitCatalog __retVal = null;
			unsafe
			{
				IntPtr _retVal;
				_retVal = (IntPtr)MC_Module.NativePoNonLinearValueLegend1GetClassNodekitCatalog();
				if (_retVal != IntPtr.Zero)
					__retVal = (SoNodekitCatalog)PanObjectManager.GetManagedObjectFor(_retVal, typeof(SoNodekitCatalog));
			}
			return __retVal;
		}
	}
}
