/*
 * Extends SoRotation with four managed fields that wrap native memory at fixed offsets: two
 * rotations, a speed and an on flag. Its InitializeManagedFields builds these, then SoRotation's
 * method builds the inherited rotation field. The IntPtr constructor adopts a native pointer and
 * calls that chain.
 */
namespace CYNOVIA.Inventor.Nodes
{
	using System;
	using CYNOVIA.Inventor;

	using CYNOVIA.Inventor.Fields;
	public class SoPendulum : SoRotation
	{
		public 	SoSFRotation		rotation0;
		public 	SoSFRotation		rotation1;
		public 	SoSFFloat			speed;
		public 	SoSFBool			on;

		/// <summary>
		/// Declared without override, so it hides SoRotation's version. The IntPtr constructor here
		/// calls it directly.
		/// </summary>
		protected  unsafe void InitializeManagedFields()
		{
			// The rotation fields are 48 bytes apart, and speed is 36 bytes before on. All must
			// match the native layout.
			rotation0 = new SoSFRotation((IntPtr)((UInt64)m_HandleContainer.Handle+256), SoNetBase.ConstructorCommand.CreateFromInstance);
			rotation1 = new SoSFRotation((IntPtr)((UInt64)m_HandleContainer.Handle+304), SoNetBase.ConstructorCommand.CreateFromInstance);
			speed = new SoSFFloat((IntPtr)((UInt64)m_HandleContainer.Handle+352), SoNetBase.ConstructorCommand.CreateFromInstance);
			on = new SoSFBool((IntPtr)((UInt64)m_HandleContainer.Handle+388), SoNetBase.ConstructorCommand.CreateFromInstance);
			base.InitializeManagedFields();
		}
		//Constructor for Dlls' inheritance support

		protected internal SoPendulum(SoNetBase.ConstructorCommand c) : base(c)
		{
		}

		/// <summary>
		/// Adopts an existing native pointer, then builds all five fields through the chain above.
		/// </summary>
		protected internal SoPendulum(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			bool ctorCompleted = false;

			try
			{
				unsafe
				{
					global::SoPendulum *cpp_ptr = (global::SoPendulum *)obj.ToPointer();
					SetUnmanagedHandle(new IntPtr(cpp_ptr), false);

					InitializeManagedFields();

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
		/// new hides SoRotation's DestroyInstance for calls made through an SoPendulum reference.
		/// </summary>
		new public void DestroyInstance()
		{
			GC.SuppressFinalize(this);
			FinalizeFailedConstruction();
		}
}
}
