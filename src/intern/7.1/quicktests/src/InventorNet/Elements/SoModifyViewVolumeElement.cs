/*
 * Gives managed callers static access to a native view-volume element through a traversal state.
 * Each method turns the managed state into its native pointer and calls the marshal layer. Box and
 * vector results arrive as native pointers and are converted by SbBox3f.marshall and
 * SbVec4f.marshall. The integer info value is passed in and returned unchanged. The native 0 or
 * nonzero answer from UseWallCoordinates becomes a bool. The pointer constructor adopts an
 * existing native element and disposes the base if binding throws.
 */
namespace CYNOVIA.Inventor.Elements
{
using System;
using CYNOVIA.Util.Geometry;
using CYNOVIA.Inventor.Base;
using CYNOVIA.Inventor.Processors;
using CYNOVIA.Inventor.Inventor;
using CYNOVIA.Inventor.Misc;
using CYNOVIA.Inventor.Fields;
using CYNOVIA.Inventor.Elements;
using CYNOVIA.Inventor.Actions;
using CYNOVIA.Inventor.Nodes;
using CYNOVIA.Inventor.Sensors;
using CYNOVIA.Inventor.Lists;
using CYNOVIA.Inventor.Draggers;
using CYNOVIA.Inventor.Nodekits;
using CYNOVIA.Inventor.Manips;
using CYNOVIA.Inventor.Details;
using CYNOVIA.Inventor.Renderers;
using CYNOVIA.Inventor.Events;
using CYNOVIA.Inventor.VRMLfields;
using CYNOVIA.Inventor.VRMLnodes;
using CYNOVIA.Inventor.Engines;
using CYNOVIA.Inventor.C.Base;
using CYNOVIA.MeshViz.Data;
using CYNOVIA.MeshViz.Graph;
using CYNOVIA.MeshViz.Utility;
using CYNOVIA.MeshViz.Renderers;
using CYNOVIA.MeshViz.Actions;
using CYNOVIA.MeshViz.IO;
using CYNOVIA.MeshViz.IO.VTK;
using CYNOVIA.MeshViz.Nodes;
using CYNOVIA.MeshViz.Nodekits;
using CYNOVIA.MeshViz.VRMLnodes;
using CYNOVIA.OIV.Data;
using CYNOVIA.OIVG.Inputs;
using CYNOVIA.OIVG.Events;
using CYNOVIA.OIVG.Interface;
using CYNOVIA.FW.Diagram;
using CYNOVIA.FW.Renderers;
using CYNOVIA.FW.Nodes;
using CYNOVIA.LDM.Nodes;
using CYNOVIA.LDM.Inventor;
using CYNOVIA.LDM.Misc;
using CYNOVIA.LDM.Fields;
using CYNOVIA.LDM.Engines;



public class SoModifyViewVolumeElement :  SoElement
{
	protected void InitializeManagedFields() 
	{ 
		base.InitializeManagedFields();
	}










    /// <summary>
    /// Returns the box held in the given state as a managed SbBox3f.
    /// </summary>
    public static SbBox3f GetBox(SoState state)
    {
        SbBox3f result;

        IntPtr temp1 = SoNetBase.ConstructorMutex;
        IntPtr temp2 = SoNetBase.GetUnmanagedHandle(state);
        unsafe
        {
		global::SbBox3f* ptr = InventorMarshal.ModifyViewVolumeElementGetBox(((global::SoState*)temp2.ToPointer()));
		// temp1 is reused to carry the returned native box pointer out of the unsafe block.
		temp1 = new IntPtr(ptr);
        }

        // marshall builds the managed box from the native pointer.
        result = SbBox3f.marshall(temp1);

        return (result);
    }



    /// <summary>
    /// The native int is returned as is, with no range check or mapping.
    /// </summary>
    public static int GetInfo(SoState state)
    {
	int result;
        IntPtr temp1 = SoNetBase.ConstructorMutex;
        IntPtr  temp2 = SoNetBase.GetUnmanagedHandle(state);
        unsafe
        {
		result = InventorMarshal.ModifyViewVolumeElementGetInfo(((global::SoState*)temp2.ToPointer()));
        }

        return (result);
    }






    public static SbVec4f Get(SoState state)
    {
        SbVec4f result;

        IntPtr temp1 = SoNetBase.ConstructorMutex;
        IntPtr temp2 = SoNetBase.GetUnmanagedHandle(state);
        unsafe
        {
		// Returns a four-component vector read from the state. The pointer goes through temp1 to
		// SbVec4f.marshall, as in GetBox.
		global::SbVec4f* ptr = InventorMarshal.ModifyViewVolumeElementGet(((global::SoState*)temp2.ToPointer()));
		temp1 = new IntPtr(ptr);
        }

        result = SbVec4f.marshall(temp1);

        return (result);
    }




    /// <summary>
    /// Answers whether wall coordinates are in use for the given state.
    /// </summary>
    public static bool UseWallCoordinates(SoState state)
    {
	bool temp3;
        IntPtr temp1 = SoNetBase.ConstructorMutex;
        IntPtr temp2 = SoNetBase.GetUnmanagedHandle(state);
        unsafe
        {
		int  temp4 = InventorMarshal.ModifyViewVolumeElementUseWallCoordinates(((global::SoState*)temp2.ToPointer()));
		// Any nonzero native result counts as true, and only 0 gives false.
		temp3 = (temp4 == 0) ? false : true;
        }

        return (temp3);
    }



	/// <summary>
	/// Sends info to the native element for this state unchanged. It is the value that GetInfo
	/// reads back.
	/// </summary>
	public static unsafe void SetInfo(SoState state, int info)
	{
		IntPtr temp1 = SoNetBase.ConstructorMutex;
		IntPtr temp2 = SoNetBase.GetUnmanagedHandle(state);
		unsafe
		{
			InventorMarshal.ModifyViewVolumeElementSetInfo(((global::SoState*)temp2.ToPointer()), info);
		}
	}

	/// <summary>
	/// Passes the command to SoElement unchanged.
	/// </summary>
	protected internal SoModifyViewVolumeElement(SoNetBase.ConstructorCommand c)
			: base(c)
	{
	}

	protected internal unsafe SoModifyViewVolumeElement(IntPtr obj, SoNetBase.ConstructorCommand c)
			: base(SoNetBase.ConstructorCommand.DontCreateInstance)
	{
		// Stays false until InitializeManagedFields returns, so the finally block disposes only on
		// failure.
		bool newObj = false;

		try
		{
			unsafe
			{
				global::SoModifyViewVolumeElement* ptr = (global::SoModifyViewVolumeElement*)obj.ToPointer();
				IntPtr handle = new IntPtr(ptr);

				SetUnmanagedHandle(handle, false);

				InitializeManagedFields();

				newObj = true;
			}
		}
		finally
		{
			if (!newObj)
			{
				// Runs only when construction threw part way, and the exception still propagates.
				base.Dispose();
			}
		}
	}

    public void Dispose()
    {
	// Suppresses finalization before FinalizeFailedConstruction.
	GC.SuppressFinalize(this);

        FinalizeFailedConstruction();
    }
}

} //namespace
