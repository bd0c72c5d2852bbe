/*
 * Wraps a native SoShaderParameter2i object and exposes its value field as a SoSFVec2i32 view at
 * byte offset 392 of the native object. InitializeManagedFields and the pointer constructor both
 * build that view and then run the base class setup. A construction that fails before completing
 * disposes the wrapper in the finally block.
 */
namespace CYNOVIA.Inventor.Nodes
{
using System;
using SbTypes;
using CYNOVIA.Inventor.Fields;

#pragma warning disable 1591

    public class SoShaderParameter2i : SoUniformShaderParameter
    {



	//************************************************************************
	// field data for instances of this node

	 // CYNOVIA.Inventor.Fields.SoSFVec2i32 value
	 public CYNOVIA.Inventor.Fields.SoSFVec2i32 value;


        protected  unsafe void InitializeManagedFields()
        {
            unsafe
            {
                IntPtr ptr;
	 		ptr=m_HandleContainer.Handle;
	 		// The offset counts bytes because of the byte* cast: value starts 392 bytes into the
	 		// native object.
	 		ptr = new IntPtr((void*)((byte*)ptr+392));
	 		value = new CYNOVIA.Inventor.Fields.SoSFVec2i32(ptr, ConstructorCommand.CreateFromInstance);
	  }
	  
	  base.InitializeManagedFields();
        }

	// Class Constructor
	protected internal SoShaderParameter2i(ConstructorCommand c) :base(c)
	{
		
	}
	
	// Constructor that takes an unmanaged object pointer
	protected internal SoShaderParameter2i(System.IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.DontCreateInstance)
	{
		// bFinalize is set only as the last step, so any throw above it reaches base.Dispose in
		// finally.
		bool bFinalize = false;

		try
		{
			unsafe
			{
				SbTypesManagedGlue.SoShaderParameter2i *pobj = (SbTypesManagedGlue.SoShaderParameter2i*) obj.ToPointer();
				IntPtr ptr = new IntPtr(pobj);
				SetUnmanagedHandle(ptr, false);
                // Duplicates InitializeManagedFields inline with the same 392-byte offset, so a
                // layout change must be made in both places.
                unsafe
                {
                    IntPtr ptr1;
		 		ptr1=m_HandleContainer.Handle;
		 		ptr1 = new IntPtr((void*)((byte*)ptr1+392));
		 		value = new CYNOVIA.Inventor.Fields.SoSFVec2i32(ptr1, ConstructorCommand.CreateFromInstance);
                 }
                 
                base.InitializeManagedFields();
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
		// Finalization is suppressed before the base finalize logic runs directly.
		System.GC.SuppressFinalize(this);
		base.Finalize();
	}

    }
}
