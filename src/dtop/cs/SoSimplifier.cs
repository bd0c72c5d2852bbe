/*
 * Serves as the base wrapper for mesh simplifiers, exposing a triangle shape-type enum and a
 * native verbosity query. Construction either forwards a command, attaches to an existing native
 * pointer, or creates no instance.
 */
namespace CYNOVIA.Inventor.Simplifier
{
using System;
using CYNOVIA.Inventor;

	public class SoSimplifier : SoNetBase
	{
		/// <summary>
		/// Has no fields to bind, so derived classes calling it get nothing extra.
		/// </summary>
		protected void InitializeManagedFields()
		{
		}

		public enum ShapeTypes
		{
			TRIANGLE_FAN = 2,
			TRIANGLE_STRIP = 1,
			TRIANGLES = 0
		}

		/// <summary>
		/// Any nonzero native result counts as true.
		/// </summary>
		public bool GetVerbosity()
		{
			unsafe
			{
				bool _retVal = false;
				IntPtr __native_this = m_HandleContainer.Handle;
				_retVal = (0 != MC_Module.NativeGetVerbosity(__native_this.ToPointer()));
				return _retVal;
			}
		}

		protected internal SoSimplifier(SoNetBase.ConstructorCommand c) : base(c)
		{
		}

		/// <summary>
		/// Unlike the derived wrappers, this constructor attaches the handle without calling
		/// InitializeManagedFields.
		/// </summary>
		protected internal SoSimplifier(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			bool createSucceed = false;
			try
			{
				unsafe
				{
					SetUnmanagedHandle(new IntPtr ( obj.ToPointer()), false);
				}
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
		/// Passes DontCreateInstance and sets no handle.
		/// </summary>
		protected SoSimplifier() : base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
		}
	}
}
