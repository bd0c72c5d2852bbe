/*
 * Wraps a native PoMeshLimit object that adds no managed fields over PoMesh2D and exposes the
 * class's nodekit catalog. GetClassNodekitCatalog runs its native lookup under ConstructorMutex
 * and maps any non-null result to a managed object through PanObjectManager. The pointer
 * constructor attaches the wrapper to an existing native object, runs field setup, and disposes
 * the wrapper if either step throws.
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

    public class PoMeshLimit : PoMesh2D
    {
        
        
        protected  void InitializeManagedFields()
        {
            
	  // Only chains to PoMesh2D's setup, since this class declares no fields.
	  base.InitializeManagedFields();
        }

        //
        // Static methods
        public unsafe static SoNodekitCatalog GetClassNodekitCatalog()
        {
            // Static, so it needs no instance. The lock is the shared ConstructorMutex also used
            // by the other catalog lookups and op_Assign.
            lock (SoNetBase.ConstructorMutex)
            {
                SbTypesManagedGlue.SoNodekitCatalog* cRetVal;

                cRetVal = MCNetMgdGlueNet.Module1.PoMeshLimit_getClassNodekitCatalog();
                // A null native pointer is returned as null without any wrapping.
                if (cRetVal == null)
                    return null;

                IntPtr ptr = new IntPtr(cRetVal);
                // PanObjectManager maps the pointer to a managed object. The as cast yields null
                // if that object is not a SoNodekitCatalog.
                return PanObjectManager.GetManagedObjectFor(ptr, typeof(SoNodekitCatalog)) as SoNodekitCatalog;
            }
        }

    	// Class Constructor
    	protected internal PoMeshLimit(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) :base(c)
    	{
    		
    	}
    	
    	// Constructor that takes an unmanaged object pointer
    	protected internal PoMeshLimit(System.IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
    	{
    		// A throw before bFinalize is set disposes the half-built wrapper in finally.
    		bool bFinalize = false;
    
    		try
    		{
    			unsafe
    			{
			        SbTypesManagedGlue.PoMeshLimit *pobj = (SbTypesManagedGlue.PoMeshLimit*) obj.ToPointer();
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
    		// Finalization is suppressed before the base finalize logic runs directly.
    		System.GC.SuppressFinalize(this);
    		base.Finalize();
    	}
    
    }
}
