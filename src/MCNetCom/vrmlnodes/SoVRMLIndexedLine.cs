/*
 * Wraps a native SoVRMLIndexedLine object and exposes coordIndex and colorIndex as SoMFInt32
 * views. These sit on top of the coord, color and colorPerVertex fields that the base
 * SoVRMLVertexLine sets up. InitializeManagedFields fills this class's two fields and then calls
 * the base version, so the single call from the pointer constructor initializes all five.
 */
namespace CYNOVIA.Inventor.VRMLnodes
{
using System;
using SbTypes;
using CYNOVIA.Inventor.Fields;

#pragma warning disable 1591

    public class SoVRMLIndexedLine : SoVRMLVertexLine
    {



	//************************************************************************
	// field data for instances of this node

	 // CYNOVIA.Inventor.Fields.SoMFInt32 coordIndex
	 public CYNOVIA.Inventor.Fields.SoMFInt32 coordIndex;


	 // CYNOVIA.Inventor.Fields.SoMFInt32 colorIndex
	 public CYNOVIA.Inventor.Fields.SoMFInt32 colorIndex;


        protected  unsafe void InitializeManagedFields()
        {
            unsafe
            {
                int* pF;
	 		IntPtr ptr;
	 		ptr=m_HandleContainer.Handle;
	 		// int* arithmetic scales by four: +123 is byte 492 and +138 is byte 552. Both lie
	 		// beyond the byte offsets 272 to 344 that SoVRMLVertexLine uses.
	 		pF = (int*)((int*)(ptr.ToPointer())+123);
	 		ptr = new IntPtr(pF);
	 		coordIndex = new CYNOVIA.Inventor.Fields.SoMFInt32(ptr, ConstructorCommand.CreateFromInstance);
	 	    ptr=m_HandleContainer.Handle;
	 		pF = (int*)((int*)(ptr.ToPointer())+138);
	 		ptr = new IntPtr(pF);
	 		colorIndex = new CYNOVIA.Inventor.Fields.SoMFInt32(ptr, ConstructorCommand.CreateFromInstance);
	  }
	  
	  // Resolves to SoVRMLVertexLine.InitializeManagedFields, which sets coord, color and
	  // colorPerVertex.
	  base.InitializeManagedFields();
        }

	// Class Constructor
	protected internal SoVRMLIndexedLine(ConstructorCommand c) :base(c)
	{
		
	}
	
	// Constructor that takes an unmanaged object pointer
	protected internal SoVRMLIndexedLine(System.IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.DontCreateInstance)
	{
		// A throw before bFinalize is set disposes the half-built wrapper in finally.
		bool bFinalize = false;

		try
		{
			unsafe
			{
				SbTypesManagedGlue.SoVRMLIndexedLine *pobj = (SbTypesManagedGlue.SoVRMLIndexedLine*) obj.ToPointer();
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
