/*
 * Exposes the point field of a native node as a managed SoMFVec3f wrapper at a fixed byte offset.
 * It follows the same lifecycle as the other wrappers: adopt a native pointer, build the field,
 * and clean up if construction throws.
 */
namespace CYNOVIA.Inventor.Nodes
{
	using System;
	using CYNOVIA.Inventor;
	using CYNOVIA.Inventor.Fields;
	public class SoProfileCoordinate3 : SoNode
	{
		/// <summary>
		/// This is a multiple-value field, so one wrapper covers all the points stored natively.
		/// </summary>
		public SoMFVec3f point;
		
		protected  unsafe void InitializeManagedFields()
		{
			point = new SoMFVec3f((IntPtr)((UInt64)m_HandleContainer.Handle+208), SoNetBase.ConstructorCommand.CreateFromInstance);
			base.InitializeManagedFields();
		}
		//Constructor for Dlls' inheritance support

		protected internal SoProfileCoordinate3(SoNetBase.ConstructorCommand c) : base(c)
		{
		}

		protected internal SoProfileCoordinate3(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			bool ctorCompleted = false;

			try
			{
				unsafe
				{
					global::SoProfileCoordinate3 *cpp_ptr = (global::SoProfileCoordinate3 *)obj.ToPointer();
					SetUnmanagedHandle(new IntPtr(cpp_ptr), false);

					// Builds the field inline instead of calling InitializeManagedFields. The
					// offset must stay identical in both places.
					point = new SoMFVec3f((IntPtr)((UInt64)m_HandleContainer.Handle+208), SoNetBase.ConstructorCommand.CreateFromInstance);
					base.InitializeManagedFields();

					ctorCompleted = true;
				}
			}
			finally
			{
				if(!ctorCompleted)
					DestroyInstance();
			}
		}

		


		/// <summary>
		/// Suppresses the finalizer, then releases through FinalizeFailedConstruction.
		/// </summary>
		public void DestroyInstance()
		{
			GC.SuppressFinalize(this);
			FinalizeFailedConstruction();
		}
}
}
