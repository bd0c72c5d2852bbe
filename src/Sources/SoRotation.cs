/*
 * Exposes the rotation field of a native transformation node as a managed SoSFRotation at a fixed
 * byte offset. It is the base of SoPendulum, whose own field setup calls this class's
 * InitializeManagedFields after building its fields.
 */
namespace CYNOVIA.Inventor.Nodes
{
	using System;
	using CYNOVIA.Inventor;

	using CYNOVIA.Inventor.Fields;
	public class SoRotation : SoTransformation
	{
		public 	SoSFRotation		rotation;

		/// <summary>
		/// Overrides the base method, so a virtual call made through a base reference reaches this
		/// version.
		/// </summary>
		protected  unsafe override void InitializeManagedFields()
		{
			rotation = new SoSFRotation((IntPtr)((UInt64)m_HandleContainer.Handle+208), SoNetBase.ConstructorCommand.CreateFromInstance);
			base.InitializeManagedFields();
		}
		//Constructor for Dlls' inheritance support

		protected internal SoRotation(SoNetBase.ConstructorCommand c) : base(c)
		{
		}

		protected internal SoRotation(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			bool ctorCompleted = false;

			try
			{
				unsafe
				{
					global::SoRotation *cpp_ptr = (global::SoRotation *)obj.ToPointer();
					SetUnmanagedHandle(new IntPtr(cpp_ptr), false);

					// Sets the field inline rather than through the virtual method. The offset
					// must match the one in InitializeManagedFields.
					rotation = new SoSFRotation((IntPtr)((UInt64)m_HandleContainer.Handle+208), SoNetBase.ConstructorCommand.CreateFromInstance);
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

		


		public void DestroyInstance()
		{
			GC.SuppressFinalize(this);
			FinalizeFailedConstruction();
		}
}
}
