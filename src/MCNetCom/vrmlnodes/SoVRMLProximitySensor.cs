/*
 * Wraps a native SoVRMLProximitySensor object, exposing center and size as SoSFVec3f and enabled
 * as SoSFBool, all as views into the native object. Two static calls with no instance argument set
 * and read an events flag on the native side. Booleans cross that boundary as the ints 0 and 1.
 * The pointer constructor attaches to an existing native object and disposes the wrapper if setup
 * throws.
 */
namespace CYNOVIA.Inventor.VRMLnodes
{
using System;
using SbTypes;
using CYNOVIA.Inventor.Fields;
using System.Runtime.InteropServices;

#pragma warning disable 1591

    public class SoVRMLProximitySensor : SoVRMLNode
    {



	//************************************************************************
	// field data for instances of this node

	 // CYNOVIA.Inventor.Fields.SoSFVec3f center
	 public CYNOVIA.Inventor.Fields.SoSFVec3f center;


	 // CYNOVIA.Inventor.Fields.SoSFVec3f size
	 public CYNOVIA.Inventor.Fields.SoSFVec3f size;


	 // CYNOVIA.Inventor.Fields.SoSFBool enabled
	 public CYNOVIA.Inventor.Fields.SoSFBool enabled;


        protected  unsafe void InitializeManagedFields()
        {
            unsafe
            {
                int* pF;
	 		IntPtr ptr;
	 		ptr=m_HandleContainer.Handle;
	 		// int* arithmetic scales by four: +61, +72 and +83 are bytes 244, 288 and 332, so the
	 		// fields start 44 bytes apart.
	 		pF = (int*)((int*)(ptr.ToPointer())+61);
	 		ptr = new IntPtr(pF);
	 		center = new CYNOVIA.Inventor.Fields.SoSFVec3f(ptr, ConstructorCommand.CreateFromInstance);
	 	    ptr=m_HandleContainer.Handle;
	 		pF = (int*)((int*)(ptr.ToPointer())+72);
	 		ptr = new IntPtr(pF);
	 		size = new CYNOVIA.Inventor.Fields.SoSFVec3f(ptr, ConstructorCommand.CreateFromInstance);
	 	    ptr=m_HandleContainer.Handle;
	 		pF = (int*)((int*)(ptr.ToPointer())+83);
	 		ptr = new IntPtr(pF);
	 		enabled = new CYNOVIA.Inventor.Fields.SoSFBool(ptr, ConstructorCommand.CreateFromInstance);
	  }
	  
	  // The base setup runs only after all three of this class's fields are built.
	  base.InitializeManagedFields();
        }

        //
        // Static methods



        public unsafe static void EnableEvents(
		 
		[MarshalAs(UnmanagedType.U1)] Boolean OnOffFlag
		 
		)
        {
					// false becomes 0 and true becomes 1 before the native call.
					int cOnOffFlag;
					
					if (OnOffFlag == false)
						cOnOffFlag = 0;
					else
						cOnOffFlag = 1;
					
					MCNetMgdGlueNet.Module1.SoVRMLProximitySensor_EnableEvents(cOnOffFlag);
        }

        /// <summary>
        /// Marks the bool return as a one-byte value for interop marshalling.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe static Boolean IsEventsEnabled(
		 
		 
		)
        {
            // The native query runs under the shared ConstructorMutex.
            lock (CYNOVIA.Inventor.SoNetBase.ConstructorMutex)
            {
					Boolean OnOffFlag;
					int cOnOffFlag;
					
					cOnOffFlag = MCNetMgdGlueNet.Module1.SoVRMLProximitySensor_IsEventsEnabled();
					
					// Only 0 reads as false. Any nonzero value, for example 2, reads as true.
					if (cOnOffFlag == 0)
						OnOffFlag = false;
					else
						OnOffFlag = true;

					
					return OnOffFlag;
            }
        }


	// Class Constructor
	protected internal SoVRMLProximitySensor(ConstructorCommand c) :base(c)
	{
		
	}
	
	// Constructor that takes an unmanaged object pointer
	protected internal SoVRMLProximitySensor(System.IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.DontCreateInstance)
	{
		// A throw before bFinalize is set sends control to base.Dispose in finally.
		bool bFinalize = false;

		try
		{
			unsafe
			{
				SbTypesManagedGlue.SoVRMLProximitySensor *pobj = (SbTypesManagedGlue.SoVRMLProximitySensor*) obj.ToPointer();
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
