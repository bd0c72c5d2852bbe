/*
 * Wraps a native SoVRMLTextureTransform object. It exposes translation, scale and center as
 * SoSFVec2f and rotation as SoSFFloat, each a view at a fixed offset inside the native object.
 * InitializeManagedFields builds all four and then chains to SoVRMLNode's setup. The pointer
 * constructor calls it once the handle is set and disposes the wrapper if anything throws.
 */
namespace CYNOVIA.Inventor.VRMLnodes
{
using System;
using SbTypes;
using CYNOVIA.Inventor.Fields;

#pragma warning disable 1591

    public class SoVRMLTextureTransform : SoVRMLNode
    {



	//************************************************************************
	// field data for instances of this node

	 // CYNOVIA.Inventor.Fields.SoSFVec2f translation
	 public CYNOVIA.Inventor.Fields.SoSFVec2f translation;


	 // CYNOVIA.Inventor.Fields.SoSFFloat rotation
	 public CYNOVIA.Inventor.Fields.SoSFFloat rotation;


	 // CYNOVIA.Inventor.Fields.SoSFVec2f scale
	 public CYNOVIA.Inventor.Fields.SoSFVec2f scale;


	 // CYNOVIA.Inventor.Fields.SoSFVec2f center
	 public CYNOVIA.Inventor.Fields.SoSFVec2f center;


        protected  unsafe void InitializeManagedFields()
        {
            unsafe
            {
                int* pF;
	 		IntPtr ptr;
	 		ptr=m_HandleContainer.Handle;
	 		// int* arithmetic scales by four: +61, +71, +80 and +90 are bytes 244, 284, 320 and
	 		// 360. The gaps are 40, 36 and 40 bytes.
	 		pF = (int*)((int*)(ptr.ToPointer())+61);
	 		ptr = new IntPtr(pF);
	 		translation = new CYNOVIA.Inventor.Fields.SoSFVec2f(ptr, ConstructorCommand.CreateFromInstance);
	 	    ptr=m_HandleContainer.Handle;
	 		pF = (int*)((int*)(ptr.ToPointer())+71);
	 		ptr = new IntPtr(pF);
	 		rotation = new CYNOVIA.Inventor.Fields.SoSFFloat(ptr, ConstructorCommand.CreateFromInstance);
	 	    ptr=m_HandleContainer.Handle;
	 		pF = (int*)((int*)(ptr.ToPointer())+80);
	 		ptr = new IntPtr(pF);
	 		scale = new CYNOVIA.Inventor.Fields.SoSFVec2f(ptr, ConstructorCommand.CreateFromInstance);
	 	    ptr=m_HandleContainer.Handle;
	 		pF = (int*)((int*)(ptr.ToPointer())+90);
	 		ptr = new IntPtr(pF);
	 		center = new CYNOVIA.Inventor.Fields.SoSFVec2f(ptr, ConstructorCommand.CreateFromInstance);
	  }
	  
	  // Base setup follows only after all four of this class's fields exist.
	  base.InitializeManagedFields();
        }

	// Class Constructor
	protected internal SoVRMLTextureTransform(ConstructorCommand c) :base(c)
	{
		
	}
	
	// Constructor that takes an unmanaged object pointer
	protected internal SoVRMLTextureTransform(System.IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.DontCreateInstance)
	{
		// bFinalize guards construction, and on any throw before it is set, finally disposes the
		// wrapper.
		bool bFinalize = false;

		try
		{
			unsafe
			{
				SbTypesManagedGlue.SoVRMLTextureTransform *pobj = (SbTypesManagedGlue.SoVRMLTextureTransform*) obj.ToPointer();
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
