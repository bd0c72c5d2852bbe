/*
 * Wraps a native SoVRMLVertexLine object and exposes coord and color as SoSFNode and
 * colorPerVertex as SoSFBool. These are views at byte offsets 272, 308 and 344, each 36 bytes
 * apart. SoVRMLIndexedLine derives from this class, and its InitializeManagedFields calls this
 * one. Any change here therefore affects every wrapper built through that chain.
 */
namespace CYNOVIA.Inventor.VRMLnodes
{
using System;
using SbTypes;
using CYNOVIA.Inventor.Fields;

#pragma warning disable 1591

    public class SoVRMLVertexLine : SoVRMLGeometry
    {



	//************************************************************************
	// field data for instances of this node

	 // CYNOVIA.Inventor.Fields.SoSFNode coord
	 public CYNOVIA.Inventor.Fields.SoSFNode coord;


	 // CYNOVIA.Inventor.Fields.SoSFNode color
	 public CYNOVIA.Inventor.Fields.SoSFNode color;


	 // CYNOVIA.Inventor.Fields.SoSFBool colorPerVertex
	 public CYNOVIA.Inventor.Fields.SoSFBool colorPerVertex;


        protected  unsafe void InitializeManagedFields()
        {
            unsafe
            {
                IntPtr ptr;
	 		ptr=m_HandleContainer.Handle;
	 		// Offsets count bytes because the handle is cast to byte*.
	 		ptr = new IntPtr((void*)((byte*)ptr+272));
	 		coord = new CYNOVIA.Inventor.Fields.SoSFNode(ptr, ConstructorCommand.CreateFromInstance);
	 	    ptr=m_HandleContainer.Handle;
	 		ptr = new IntPtr((void*)((byte*)ptr+308));
	 		color = new CYNOVIA.Inventor.Fields.SoSFNode(ptr, ConstructorCommand.CreateFromInstance);
	 	    ptr=m_HandleContainer.Handle;
	 		ptr = new IntPtr((void*)((byte*)ptr+344));
	 		colorPerVertex = new CYNOVIA.Inventor.Fields.SoSFBool(ptr, ConstructorCommand.CreateFromInstance);
	  }
	  
	  // Continues the chain into SoVRMLGeometry's setup after this class's three fields.
	  base.InitializeManagedFields();
        }

	// Class Constructor
	protected internal SoVRMLVertexLine(ConstructorCommand c) :base(c)
	{
		
	}
	
	// Constructor that takes an unmanaged object pointer
	protected internal SoVRMLVertexLine(System.IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.DontCreateInstance)
	{
		// A throw before bFinalize is set disposes the wrapper in finally.
		bool bFinalize = false;

		try
		{
			unsafe
			{
				SbTypesManagedGlue.SoVRMLVertexLine *pobj = (SbTypesManagedGlue.SoVRMLVertexLine*) obj.ToPointer();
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
