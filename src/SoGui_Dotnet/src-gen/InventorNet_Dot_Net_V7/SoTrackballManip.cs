namespace CYNOVIA.Inventor.Manips
{
using System;
using CYNOVIA.Inventor;
using CYNOVIA.Inventor.Collections;
using CYNOVIA.Runtime.InteropServices;

	/// <summary>
	/// The SoTrackballManip class
	/// </summary>
	public class SoTrackballManip : 
		SoTransformManip
	{
		/// <summary>
		/// This manipulator adds no fields of its own, so only the base fields are set up.
		/// </summary>
		protected new void InitializeManagedFields()
		{
			base.InitializeManagedFields();
		}
		/// <summary>
		/// Don't use this contructor in the .NET Wrapper. This constructor is used in the .NET Wrapper to create an object from an instance.
		/// </summary>
		protected internal SoTrackballManip
			(SoNetBase.ConstructorCommand c) : 
		base(c)
		{
		}

		/// <summary>
		/// Don't use this contructor in the .NET Wrapper. This constructor is used in the .NET Wrapper to create an object from an instance.
		/// </summary>
		unsafe
		protected internal SoTrackballManip
			(IntPtr obj, SoNetBase.ConstructorCommand c) : 
		base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			bool success = false;
			try
			{

			unsafe
			{
			// An existing native pointer is wrapped here, so the handle is registered with false.
			IntPtr unmanagedObject = new IntPtr(Module1.unsafe_cast<SoTrackballManip, IntPtr>(obj));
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
		/// Finalization is suppressed before cleanup, so it does not run twice.
		/// </summary>
		public void Dispose()
		{
			GC.SuppressFinalize(this);
			FinalizeFailedConstruction();
		}



	}
}
