/*
 * Wraps a native SoVRMLIndexedLineSet object that adds no fields over SoVRMLIndexedLine. Its
 * InitializeManagedFields only chains upward, so the single call from the pointer constructor
 * still sets coordIndex, colorIndex, coord, color and colorPerVertex through the base classes.
 */
using System;
using SbTypes;
using CYNOVIA.Inventor.Fields;

#pragma warning disable 1591

namespace CYNOVIA.Inventor.VRMLnodes
{
    public class SoVRMLIndexedLineSet : SoVRMLIndexedLine
    {



        protected void InitializeManagedFields()
        {
            base.InitializeManagedFields();
        }

	// Class Constructor
	protected internal SoVRMLIndexedLineSet(ConstructorCommand c) :base(c)
	{
		
	}
	
	// Constructor that takes an unmanaged object pointer
	protected internal SoVRMLIndexedLineSet(System.IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.DontCreateInstance)
	{
		// A throw before bFinalize is set disposes the wrapper in finally.
		bool bFinalize = false;

		try
		{
			unsafe
			{
				SbTypesManagedGlue.SoVRMLIndexedLineSet *pobj = (SbTypesManagedGlue.SoVRMLIndexedLineSet*) obj.ToPointer();
				IntPtr ptr = new IntPtr(pobj);
				SetUnmanagedHandle(ptr, false);
                InitializeManagedFields();
				bFinalize = true;
			}
		}
		finally
		{
			if (!bFinalize)
			{
				base.Dispose();
			}
		}
	}
	
        // Finalize for this class
	public void Dispose()
	{
		System.GC.SuppressFinalize(this);
		base.FinalizeFailedConstruction();
	}

    }
}
