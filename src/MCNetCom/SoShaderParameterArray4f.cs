/*
 * Wraps a native SoShaderParameterArray4f object and exposes its value field as a SoMFVec4f view
 * at byte offset 392. SoShaderParameter2i in this document uses the same offset for its own value
 * field. The view is built either in InitializeManagedFields or inline in the pointer constructor,
 * and base setup follows in both cases. A throw during construction disposes the wrapper.
 */
namespace CYNOVIA.Inventor.Nodes
{
using System;
using SbTypes;
using CYNOVIA.Inventor.Fields;

#pragma warning disable 1591

    public class SoShaderParameterArray4f : SoUniformShaderParameter
    {



	//************************************************************************
	// field data for instances of this node

	 // CYNOVIA.Inventor.Fields.SoMFVec4f value
	 public CYNOVIA.Inventor.Fields.SoMFVec4f value;


        protected  unsafe void InitializeManagedFields()
        {
            unsafe
            {
                IntPtr ptr;
	 		ptr=m_HandleContainer.Handle;
	 		// byte* arithmetic, so +392 is a plain byte count from the start of the native object.
	 		ptr = new IntPtr((void*)((byte*)ptr+392));
	 		value = new CYNOVIA.Inventor.Fields.SoMFVec4f(ptr, ConstructorCommand.CreateFromInstance);
	  }
	  
	  base.InitializeManagedFields();
        }

	// Class Constructor
	protected internal SoShaderParameterArray4f(ConstructorCommand c) :base(c)
	{
		
	}
	
	// Constructor that takes an unmanaged object pointer
	protected internal SoShaderParameterArray4f(System.IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.DontCreateInstance)
	{
		bool bFinalize = false;

		try
		{
			unsafe
			{
				SbTypesManagedGlue.SoShaderParameterArray4f *pobj = (SbTypesManagedGlue.SoShaderParameterArray4f*) obj.ToPointer();
				IntPtr ptr = new IntPtr(pobj);
				SetUnmanagedHandle(ptr, false);
                // Inline copy of the field setup in InitializeManagedFields, and the 392-byte
                // offset must match it.
                unsafe
                {
                    IntPtr ptr1;
		 		ptr1=m_HandleContainer.Handle;
		 		ptr1 = new IntPtr((void*)((byte*)ptr1+392));
		 		value = new CYNOVIA.Inventor.Fields.SoMFVec4f(ptr1, ConstructorCommand.CreateFromInstance);
                 }
                 
                // The base class setup runs only after this class's own field exists.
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
		System.GC.SuppressFinalize(this);
		base.Finalize();
	}

    }
}
