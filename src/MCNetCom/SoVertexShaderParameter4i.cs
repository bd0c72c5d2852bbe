/*
 * Wraps a native SoVertexShaderParameter4i object, exposing value as a SoMFVec4i32 and
 * rangeScaling as a SoSFBool. Both are views into the native object at the same offsets that
 * SoVertexShaderParameter4b uses. InitializeManagedFields builds them and then chains to the base
 * class setup. The pointer constructor calls it after the handle is set, under the same
 * dispose-on-failure guard.
 */
namespace CYNOVIA.Inventor.Nodes
{
using System;
using SbTypes;
using CYNOVIA.Inventor.Fields;

#pragma warning disable 1591

    public class SoVertexShaderParameter4i : SoVertexShaderParameter
    {



	//************************************************************************
	// field data for instances of this node

	 // CYNOVIA.Inventor.Fields.SoMFVec4i32 value
	 public CYNOVIA.Inventor.Fields.SoMFVec4i32 value;


	 // CYNOVIA.Inventor.Fields.SoSFBool rangeScaling
	 public CYNOVIA.Inventor.Fields.SoSFBool rangeScaling;


        protected  unsafe void InitializeManagedFields()
        {
            unsafe
            {
                int* pF;
	 		IntPtr ptr;
	 		ptr=m_HandleContainer.Handle;
	 		// int* arithmetic scales by four: +84 is byte 336 and +99 is byte 396, 60 bytes apart.
	 		pF = (int*)((int*)(ptr.ToPointer())+84);
	 		ptr = new IntPtr(pF);
	 		value = new CYNOVIA.Inventor.Fields.SoMFVec4i32(ptr, ConstructorCommand.CreateFromInstance);
	 	    ptr=m_HandleContainer.Handle;
	 		pF = (int*)((int*)(ptr.ToPointer())+99);
	 		ptr = new IntPtr(pF);
	 		rangeScaling = new CYNOVIA.Inventor.Fields.SoSFBool(ptr, ConstructorCommand.CreateFromInstance);
	  }
	  
	  base.InitializeManagedFields();
        }

	// Class Constructor
	protected internal SoVertexShaderParameter4i(ConstructorCommand c) :base(c)
	{
		
	}
	
	// Constructor that takes an unmanaged object pointer
	protected internal SoVertexShaderParameter4i(System.IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.DontCreateInstance)
	{
		// Any throw before bFinalize is set leads to base.Dispose in finally.
		bool bFinalize = false;

		try
		{
			unsafe
			{
				SbTypesManagedGlue.SoVertexShaderParameter4i *pobj = (SbTypesManagedGlue.SoVertexShaderParameter4i*) obj.ToPointer();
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
		base.Finalize();
	}

    }
}
