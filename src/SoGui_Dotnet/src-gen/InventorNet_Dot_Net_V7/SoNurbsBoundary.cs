namespace CYNOVIA.Inventor.Nodes
{
using System;
using CYNOVIA.Inventor;
using CYNOVIA.Inventor.Collections;
using CYNOVIA.Inventor.Events;
using CYNOVIA.Inventor.Sensors;
using CYNOVIA.Runtime.InteropServices;
using CYNOVIA.Inventor.Manips;

	/// <summary>
	/// The SoNurbsBoundary class
	/// </summary>
	public class SoNurbsBoundary : 
		SoNode
	{
		/// <summary>
		/// This node adds no fields of its own, so only the base fields are set up.
		/// </summary>
		protected new void InitializeManagedFields()
		{
			base.InitializeManagedFields();
		}
		/// <summary>
		/// Don't use this contructor in the .NET Wrapper. This constructor is used in the .NET Wrapper to create an object from an instance.
		/// </summary>
		protected internal SoNurbsBoundary
			(ConstructorCommand c) : 
		base(c)
		{
		}

		/// <summary>
		/// Don't use this contructor in the .NET Wrapper. This constructor is used in the .NET Wrapper to create an object from an instance.
		/// </summary>
		unsafe
		protected internal SoNurbsBoundary
			(IntPtr obj, ConstructorCommand c) : 
		base(ConstructorCommand.DontCreateInstance)
		{
			bool success = false;
			try
			{

			unsafe
			{
			// An existing native pointer is wrapped here, so the handle is registered with false.
			IntPtr unmanagedObject = new IntPtr(Module1.unsafe_cast<SoNurbsBoundary, IntPtr>(obj));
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

		/// <summary>
		/// Finalization is suppressed first, so cleanup is not repeated by the finalizer.
		/// </summary>
		public void Dispose()
		{
			GC.SuppressFinalize(this);
			FinalizeFailedConstruction();
		}



	}
}
