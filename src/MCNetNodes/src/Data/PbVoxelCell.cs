/*
 * Wraps a native PbVoxelCell object and adds a static assignment routine. The class has no managed
 * fields of its own, so InitializeManagedFields only chains to PbCell's setup. op_Assign takes the
 * native handles of both cells under ConstructorMutex and passes them to a native assignment
 * function, destination first. The pointer constructor attaches the wrapper to an existing native
 * object and disposes it if setup throws.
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

    public class PbVoxelCell : PbCell
    {
        
        
        protected  void InitializeManagedFields()
        {
            
	  // The only work is the base PbCell setup, because this class declares no fields.
	  base.InitializeManagedFields();
        }


        //************************************************************************
        // Operator methods

        // void op_Assign(CYNOVIA.MeshViz.Data.PbVoxelCell dst, CYNOVIA.MeshViz.Data.PbVoxelCell cell)
        [System.Runtime.CompilerServices.SpecialName]
        public static unsafe void op_Assign(CYNOVIA.MeshViz.Data.PbVoxelCell dst, CYNOVIA.MeshViz.Data.PbVoxelCell cell)
        {
            // The whole native assignment runs under ConstructorMutex, the same lock the static
            // catalog lookups take. The lock is released even if the call throws.
            lock (SoNetBase.ConstructorMutex)
            {
                IntPtr ptr;
                void* fd;
                void* fcell;

                // The source handle comes through SoNetBase.GetUnmanagedHandle, while the
                // destination handle is read straight from its handle container below.
                ptr = SoNetBase.GetUnmanagedHandle(cell);
                fcell = ptr.ToPointer();

                // Reading dst.m_HandleContainer means a null dst throws NullReferenceException
                // before any native call is made.
                ptr = dst.m_HandleContainer.Handle;
                fd = ptr.ToPointer();

                // The destination pointer comes first and the source second. Swapping them would
                // reverse the direction of the assignment.
                MCNetMgdGlueNet.Module1.PbVoxelCell_op_Assign_PbVoxelCell_mut((SbTypesManagedGlue.PbVoxelCell *)fd, (SbTypesManagedGlue.PbVoxelCell *)fcell);
            }
        }
    	// Class Constructor
    	protected internal PbVoxelCell(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) :base(c)
    	{
    		
    	}
    	
    	// Constructor that takes an unmanaged object pointer
    	protected internal PbVoxelCell(System.IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
    	{
    		// bFinalize is set only after the handle and fields are in place. Any earlier throw
    		// disposes the wrapper in finally.
    		bool bFinalize = false;
    
    		try
    		{
    			unsafe
    			{
			        SbTypesManagedGlue.PbVoxelCell *pobj = (SbTypesManagedGlue.PbVoxelCell*) obj.ToPointer();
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
    		// Suppresses finalization, then hands cleanup to FinalizeFailedConstruction in the
    		// base class.
    		System.GC.SuppressFinalize(this);
    		base.FinalizeFailedConstruction();
    	}
    
    }
}
