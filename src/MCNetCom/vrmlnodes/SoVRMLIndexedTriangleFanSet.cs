/*
 * Wraps a native SoVRMLIndexedTriangleFanSet object and exposes its index field as a SoMFInt32
 * view inside the native object. InitializeManagedFields and the pointer constructor both build
 * that view at the same offset and then run the base SoVRMLTriangle setup. A throw during
 * construction leaves bFinalize false, and the wrapper is disposed.
 */
namespace CYNOVIA.Inventor.VRMLnodes
{
using System;
using SbTypes;
using CYNOVIA.Inventor.Fields;

#pragma warning disable 1591

    public class SoVRMLIndexedTriangleFanSet : SoVRMLTriangle
    {



	//************************************************************************
	// field data for instances of this node

	 // CYNOVIA.Inventor.Fields.SoMFInt32 index
	 public CYNOVIA.Inventor.Fields.SoMFInt32 index;


        protected  unsafe void InitializeManagedFields()
        {
            unsafe
            {
                int* pF;
	 		IntPtr ptr;
	 		ptr=m_HandleContainer.Handle;
	 		// int* arithmetic scales by four, so +140 is byte 560 of the native object.
	 		pF = (int*)((int*)(ptr.ToPointer())+140);
	 		ptr = new IntPtr(pF);
	 		index = new CYNOVIA.Inventor.Fields.SoMFInt32(ptr, ConstructorCommand.CreateFromInstance);
	  }
	  
	  base.InitializeManagedFields();
        }

	// Class Constructor
	protected internal SoVRMLIndexedTriangleFanSet(ConstructorCommand c) :base(c)
	{
		
	}
	
	// Constructor that takes an unmanaged object pointer
	protected internal SoVRMLIndexedTriangleFanSet(System.IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.DontCreateInstance)
	{
		bool bFinalize = false;

		try
		{
			unsafe
			{
				SbTypesManagedGlue.SoVRMLIndexedTriangleFanSet *pobj = (SbTypesManagedGlue.SoVRMLIndexedTriangleFanSet*) obj.ToPointer();
				IntPtr ptr = new IntPtr(pobj);
				SetUnmanagedHandle(ptr, false);
                // Inline copy of InitializeManagedFields using the same +140 int offset, so the
                // two must change together.
                unsafe
                {
                    int* pF;
		 		IntPtr ptr1 = m_HandleContainer.Handle;
		 		pF = (int*)((int*)(ptr1.ToPointer())+140);
		 		ptr1 = new IntPtr(pF);
		 		index = new CYNOVIA.Inventor.Fields.SoMFInt32(ptr1, ConstructorCommand.CreateFromInstance);
                 }
                 
                // The base setup runs after this class's field and fills the fields declared
                // further up the chain.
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
		base.FinalizeFailedConstruction();
	}

    }
}
