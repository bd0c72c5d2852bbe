namespace CYNOVIA.Inventor.Engines
{
using System;
using CYNOVIA.Inventor;
using CYNOVIA.Inventor.Collections;
using CYNOVIA.Inventor.Events;
using CYNOVIA.Runtime.InteropServices;

	/// <summary>
	/// Vector transformation by a matrix
	/// </summary>
	public class SoTransformVec3f : 
		SoEngine
	{
		public  CYNOVIA.Inventor.Fields.SoMFVec3f vector;
		public  CYNOVIA.Inventor.Fields.SoMFMatrix matrix;
		/// <summary>
		/// The outputs wrap objects that live inside the native engine, rather than separate
		/// allocations.
		/// </summary>
		public SoEngineOutput point;
		public SoEngineOutput direction;
		public SoEngineOutput normalDirection;
		unsafe
		protected new void InitializeManagedFields()
		{
			IntPtr unmanagedObject = m_HandleContainer.Handle;

			// Offsets must match the native engine layout. vector and matrix are 60 bytes apart
			// (84, 144), and the three outputs are 40 bytes apart (204, 244, 284).
			vector = new CYNOVIA.Inventor.Fields.SoMFVec3f(new IntPtr((byte*)((IntPtr)unmanagedObject).ToPointer() + 84), ConstructorCommand.CreateFromInstance);
			matrix = new CYNOVIA.Inventor.Fields.SoMFMatrix(new IntPtr((byte*)((IntPtr)unmanagedObject).ToPointer() + 144), ConstructorCommand.CreateFromInstance);
			point = new SoEngineOutput(new IntPtr((byte*)((IntPtr)unmanagedObject).ToPointer() + 204), ConstructorCommand.CreateFromInstance);
			direction = new SoEngineOutput(new IntPtr((byte*)((IntPtr)unmanagedObject).ToPointer() + 244), ConstructorCommand.CreateFromInstance);
			normalDirection = new SoEngineOutput(new IntPtr((byte*)((IntPtr)unmanagedObject).ToPointer() + 284), ConstructorCommand.CreateFromInstance);
			base.InitializeManagedFields();
		}
		/// <summary>
		/// Don't use this contructor in the .NET Wrapper. This constructor is used in the .NET Wrapper to create an object from an instance.
		/// </summary>
		protected internal SoTransformVec3f
			(ConstructorCommand c) : 
		base(c)
		{
		}

		/// <summary>
		/// Don't use this contructor in the .NET Wrapper. This constructor is used in the .NET Wrapper to create an object from an instance.
		/// </summary>
		unsafe
		protected internal SoTransformVec3f
			(IntPtr obj, ConstructorCommand c) : 
		base(ConstructorCommand.DontCreateInstance)
		{
			bool success = false;
			try
			{

			unsafe
			{
			// An existing native pointer is wrapped here, so the handle is registered with false.
			IntPtr unmanagedObject = new IntPtr(Module1.unsafe_cast<SoTransformVec3f, IntPtr>(obj));
                SetUnmanagedHandle(unmanagedObject, false);
                
			}
			InitializeManagedFields();

			success = true;
			}
			finally
			{
				if (success == false)
				{
					FreeHandlesInCaseOfProblem();
				}
			}
		}

		public void Dispose()
		{
			GC.SuppressFinalize(this);
			FinalizeFailedConstruction();
		}



	}
}
