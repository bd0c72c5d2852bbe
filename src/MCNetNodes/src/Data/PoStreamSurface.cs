/*
 * Wraps a native PoStreamSurface object and exposes rakeOrientation as a SoMFVec3f,
 * numLinesPerRake as a SoSFInt32 and rakeLength as a SoSFFloat. Each is a view at a fixed byte
 * offset inside the native object. InitializeManagedFields builds the three views and then chains
 * to PoBaseStreamLine's setup. The pointer constructor calls it once the handle is set.
 * GetClassNodekitCatalog returns the class's catalog as a managed object, or null.
 */
namespace CYNOVIA.MeshViz.Data
{
using System;
using CYNOVIA.Inventor;
using CYNOVIA.Inventor.Mathematics;
using CYNOVIA.Inventor.Fields;
using CYNOVIA.Inventor.Engines;
using CYNOVIA.Inventor.Nodes;
using CYNOVIA.Inventor.VRMLnodes;
using CYNOVIA.Inventor.Draggers;
using CYNOVIA.Inventor.Base;
using CYNOVIA.Inventor.Convert;
using CYNOVIA.Inventor.Manips;
using CYNOVIA.Inventor.Sensors;
using CYNOVIA.Inventor.Actions;
using CYNOVIA.Inventor.Details;
using CYNOVIA.Inventor.Elements;
using CYNOVIA.Inventor.Events;
using CYNOVIA.Inventor.Exceptions;
using CYNOVIA.Lifesupport;
using CYNOVIA.Inventor.Readers;
using CYNOVIA.Inventor.Shapenodes;
using CYNOVIA.Inventor.Misc;
using CYNOVIA.Inventor.GuiBase;
using CYNOVIA.Inventor.Lists;
using CYNOVIA.Inventor.Envelopes;
using CYNOVIA.Inventor.Xml;
using CYNOVIA.Inventor.Profiles;
using CYNOVIA.Inventor.Collaboration;
using CYNOVIA.Inventor.Export;
using CYNOVIA.Inventor.Props;
using CYNOVIA.Inventor.Renderers;
using CYNOVIA.Inventor.Keyframe;
using CYNOVIA.Inventor.PathCode;
using CYNOVIA.Inventor.Unigeom;
using CYNOVIA.Inventor.Nodekits;
using SbTypes;
using global::Inventor.Interop;
using CYNOVIA.AdMesh.Export;
using CYNOVIA.AdMesh.Nodes;

#pragma warning disable 1591

    public class PoStreamSurface : PoBaseStreamLine
    {



	//************************************************************************
	// field data for instances of this node

	 // CYNOVIA.Inventor.Fields.SoMFVec3f rakeOrientation
	 public CYNOVIA.Inventor.Fields.SoMFVec3f rakeOrientation;


	 // CYNOVIA.Inventor.Fields.SoSFInt32 numLinesPerRake
	 public CYNOVIA.Inventor.Fields.SoSFInt32 numLinesPerRake;


	 // CYNOVIA.Inventor.Fields.SoSFFloat rakeLength
	 public CYNOVIA.Inventor.Fields.SoSFFloat rakeLength;


        protected  unsafe void InitializeManagedFields()
        {
            unsafe
            {
                IntPtr ptr;
	 		ptr=m_HandleContainer.Handle;
	 		// Offsets count bytes because of the byte* cast: the fields start at 1748, 1808 and
	 		// 1844, so rakeOrientation begins 60 bytes before numLinesPerRake, which begins 36
	 		// bytes before rakeLength.
	 		ptr = new IntPtr((void*)((byte*)ptr+1748));
	 		rakeOrientation = new CYNOVIA.Inventor.Fields.SoMFVec3f(ptr, SoNetBase.ConstructorCommand.CreateFromInstance);
	 	    ptr=m_HandleContainer.Handle;
	 		ptr = new IntPtr((void*)((byte*)ptr+1808));
	 		numLinesPerRake = new CYNOVIA.Inventor.Fields.SoSFInt32(ptr, SoNetBase.ConstructorCommand.CreateFromInstance);
	 	    ptr=m_HandleContainer.Handle;
	 		ptr = new IntPtr((void*)((byte*)ptr+1844));
	 		rakeLength = new CYNOVIA.Inventor.Fields.SoSFFloat(ptr, SoNetBase.ConstructorCommand.CreateFromInstance);
	  }
	  
	  // The base setup runs only after this class's three fields exist.
	  base.InitializeManagedFields();
        }

        //
        // Static methods
        public unsafe static SoNodekitCatalog GetClassNodekitCatalog()
        {
            // The native lookup and the wrapping run under the shared ConstructorMutex, and the
            // lock is released on return or throw.
            lock (SoNetBase.ConstructorMutex)
            {
                SbTypesManagedGlue.SoNodekitCatalog* cRetVal;

                cRetVal = MCNetMgdGlueNet.Module1.PoStreamSurface_getClassNodekitCatalog();
                // A null native pointer gives null straight away.
                if (cRetVal == null)
                    return null;

                IntPtr ptr = new IntPtr(cRetVal);
                // The as cast returns null if the mapped managed object is not a SoNodekitCatalog.
                return PanObjectManager.GetManagedObjectFor(ptr, typeof(SoNodekitCatalog)) as SoNodekitCatalog;
            }
        }

    	// Class Constructor
    	protected internal PoStreamSurface(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) :base(c)
    	{
    		
    	}
    	
    	// Constructor that takes an unmanaged object pointer
    	protected internal PoStreamSurface(System.IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
    	{
    		// If SetUnmanagedHandle or field setup throws, bFinalize stays false and finally
    		// disposes the wrapper, while the exception continues to the caller.
    		bool bFinalize = false;
    
    		try
    		{
    			unsafe
    			{
			        SbTypesManagedGlue.PoStreamSurface *pobj = (SbTypesManagedGlue.PoStreamSurface*) obj.ToPointer();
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
    		// Suppresses finalization first, then runs the base finalize logic directly.
    		System.GC.SuppressFinalize(this);
    		base.Finalize();
    	}
    
    }
}
