/*
 * Wraps a native SoHandleBoxDragger, exposing translation and scaleFactor as SoSFVec3f views at
 * byte offsets 4124 and 4168 of the native object. It also offers the class's nodekit catalog as a
 * managed object. Field setup runs from the pointer constructor after the handle is set, then
 * chains to the base dragger's setup. GetClassNodekitCatalog is static and works without any
 * instance.
 */
namespace CYNOVIA.Inventor.Draggers
{
using System;
using SbTypes;
using CYNOVIA.Inventor.Fields;

#pragma warning disable 1591

    public class SoHandleBoxDragger : SoDragger
    {



	//************************************************************************
	// field data for instances of this node

	 // CYNOVIA.Inventor.Fields.SoSFVec3f translation
	 public CYNOVIA.Inventor.Fields.SoSFVec3f translation;


	 // CYNOVIA.Inventor.Fields.SoSFVec3f scaleFactor
	 public CYNOVIA.Inventor.Fields.SoSFVec3f scaleFactor;


        protected  unsafe void InitializeManagedFields()
        {
            unsafe
            {
                IntPtr ptr;
	 		ptr=m_HandleContainer.Handle;
	 		// The two fields start 44 bytes apart, at +4124 and +4168, counted in bytes because of
	 		// the byte* cast.
	 		ptr = new IntPtr((void*)((byte*)ptr+4124));
	 		translation = new CYNOVIA.Inventor.Fields.SoSFVec3f(ptr, ConstructorCommand.CreateFromInstance);
	 	    ptr=m_HandleContainer.Handle;
	 		ptr = new IntPtr((void*)((byte*)ptr+4168));
	 		scaleFactor = new CYNOVIA.Inventor.Fields.SoSFVec3f(ptr, ConstructorCommand.CreateFromInstance);
	  }
	  
	  base.InitializeManagedFields();
        }

	// Class Constructor
	protected internal SoHandleBoxDragger(ConstructorCommand c) :base(c)
	{
		
	}
	
	// Constructor that takes an unmanaged object pointer
	protected internal SoHandleBoxDragger(System.IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.DontCreateInstance)
	{
		// Guards construction: a throw before bFinalize is set leads to base.Dispose in finally.
		bool bFinalize = false;

		try
		{
			unsafe
			{
				SbTypesManagedGlue.SoHandleBoxDragger *pobj = (SbTypesManagedGlue.SoHandleBoxDragger*) obj.ToPointer();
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
		// Finalization is suppressed first, then the base finalize logic runs directly.
		System.GC.SuppressFinalize(this);
		base.Finalize();
	}

        //
        // Static methods
        public unsafe static CYNOVIA.Inventor.Nodekits.SoNodekitCatalog GetClassNodekitCatalog()
        {
            // The native lookup and the wrapping both run under the shared ConstructorMutex, the
            // same lock the document's other static catalog lookups and op_Assign take.
            lock (SoNetBase.ConstructorMutex)
            {
                SbTypesManagedGlue.SoNodekitCatalog* cRetVal;

                cRetVal = MCNetMgdGlueNet.Module1.SoHandleBoxDragger_getClassNodekitCatalog();
                // A null native result is returned as null without touching PanObjectManager.
                if (cRetVal == null)
                    return null;

                IntPtr ptr = new IntPtr(cRetVal);
                // The as cast also yields null if the managed object found for the pointer is not
                // a SoNodekitCatalog.
                return PanObjectManager.GetManagedObjectFor(ptr, typeof(CYNOVIA.Inventor.Nodekits.SoNodekitCatalog)) as CYNOVIA.Inventor.Nodekits.SoNodekitCatalog;
            }
        }

    }
}
