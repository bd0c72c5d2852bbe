/*
 * Wraps a native SoDecomposeVec2f engine and exposes its vector input field and its x and y
 * outputs as managed objects built over addresses inside the native object.
 * InitializeManagedFields takes the base address from m_HandleContainer.Handle and adds a fixed
 * byte offset for each member, then chains to the base engine's setup. The pointer constructor
 * calls it only after SetUnmanagedHandle.
 */
namespace CYNOVIA.Inventor.Engines
{
using System;
using SbTypes;
using CYNOVIA.Inventor.Fields;

#pragma warning disable 1591

    public class SoDecomposeVec2f : SoEngine
    {



	//************************************************************************
	// field data for instances of this node

	 // CYNOVIA.Inventor.Fields.SoMFVec2f vector
	 public CYNOVIA.Inventor.Fields.SoMFVec2f vector;


	 // SoEngineOutput x
	 public SoEngineOutput x;


	 // SoEngineOutput y
	 public SoEngineOutput y;


        protected  unsafe void InitializeManagedFields()
        {
            unsafe
            {
                IntPtr ptr;
	 		ptr=m_HandleContainer.Handle;
	 		// Offsets here count bytes because the handle is cast to byte*: vector starts at +84,
	 		// x at +144 and y at +184, so the two outputs start 40 bytes apart.
	 		ptr = new IntPtr((void*)((byte*)ptr+84));
	 		vector = new CYNOVIA.Inventor.Fields.SoMFVec2f(ptr, ConstructorCommand.CreateFromInstance);
	 	    ptr=m_HandleContainer.Handle;
	 		ptr = new IntPtr((void*)((byte*)ptr+144));
	 		x = new SoEngineOutput(ptr, ConstructorCommand.CreateFromInstance);
	 	    ptr=m_HandleContainer.Handle;
	 		ptr = new IntPtr((void*)((byte*)ptr+184));
	 		y = new SoEngineOutput(ptr, ConstructorCommand.CreateFromInstance);
	  }
	  
	  base.InitializeManagedFields();
        }

	// Class Constructor
	protected internal SoDecomposeVec2f(ConstructorCommand c) :base(c)
	{
		
	}
	
	// Constructor that takes an unmanaged object pointer
	protected internal SoDecomposeVec2f(System.IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.DontCreateInstance)
	{
		// If SetUnmanagedHandle or field setup throws, bFinalize stays false and finally disposes
		// the wrapper, while the exception still propagates to the caller.
		bool bFinalize = false;

		try
		{
			unsafe
			{
				SbTypesManagedGlue.SoDecomposeVec2f *pobj = (SbTypesManagedGlue.SoDecomposeVec2f*) obj.ToPointer();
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
