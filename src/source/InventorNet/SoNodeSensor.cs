namespace CYNOVIA.Inventor.Sensors
{
using System;
using CYNOVIA.Inventor;
using CYNOVIA.Inventor.Nodes;
using CYNOVIA.Inventor.Sensors;
using InvOS;

	/// <summary>
	/// Managed wrapper over a native sensor. Attach and Detach pass this instance's handle straight
	/// to native entry points.
	/// </summary>
	public class SoNodeSensor : SoDataSensor
	{
		// InitializeManagedFields
		protected new void InitializeManagedFields()
		{			
			base.InitializeManagedFields();
		}
	
		// Attach
		unsafe public void Attach(SoNode node)
		{
			IntPtr obj1 = this.m_HandleContainer.Handle;
			IntPtr obj2 = GetUnmanagedHandle(node);

	
			// Native method 'Attach' call //
			global::Module1.agdk((global::SoNodeSensor *) obj1.ToPointer(), (global::SoNode *) obj2.ToPointer());
		
		}

		// Detach
		unsafe public void Detach()
		{
			IntPtr obj1 = this.m_HandleContainer.Handle;

	
			// Native method 'Detach' call //
			global::Module1.agdl((global::SoNodeSensor *) obj1.ToPointer());
		
		}

		// (Constructor)
		unsafe protected internal SoNodeSensor(SoNetBase.ConstructorCommand c) : base(c)
		{
		}

		// (Constructor)
		unsafe protected internal SoNodeSensor(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			// This stays true only if an exception leaves the try block before the last
			// assignment. The finally block then tears down the instance, and the exception still
			// propagates.
			bool constructorError = true;
			try
			{
				// We need to keep a pointer to the C++ instance even if this managed instance is garbage
				// collected. This is why we don't use a standard pointer (CG PRO/22),
				// but a custom IntPtr.
				SetUnmanagedHandle( new IntPtr(obj.ToPointer()), false );

				InitializeManagedFields();

				// The constructor has worked OK
				constructorError = false;
			}
			finally
			{
				if (constructorError)
				{
					base.DestroyInstance();
				}
			}	
		}

		// DestroyInstance
		public new void DestroyInstance()
		{
			// This hides the base DestroyInstance. The constructor's failure path calls the base
			// version, not this one.
			GC.SuppressFinalize(this);
			FinalizeFailedConstruction();
		}
	}
}
