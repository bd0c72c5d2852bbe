/*
 * Wraps a native group subclass that adds no managed fields, so its InitializeManagedFields
 * forwards straight to SoGroup. The pointer constructor adopts an existing native group, records
 * its handle, and runs that binding. The base is disposed if anything throws before it finishes.
 * Dispose suppresses finalization and then calls FinalizeFailedConstruction.
 */
namespace CYNOVIA.Inventor.Nodes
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



public class SoNurbsGroup :  SoGroup
{
	protected void InitializeManagedFields() 
	{ 
		base.InitializeManagedFields();
	}






	/// <summary>
	/// Passes the command to SoGroup unchanged.
	/// </summary>
	protected internal SoNurbsGroup(SoNetBase.ConstructorCommand c)
			: base(c)
	{
	}

	protected internal unsafe SoNurbsGroup(IntPtr obj, SoNetBase.ConstructorCommand c)
			: base(SoNetBase.ConstructorCommand.DontCreateInstance)
	{
		// Set to true only after InitializeManagedFields returns, which tells the finally block
		// whether to clean up.
		bool newObj = false;

		try
		{
			unsafe
			{
				global::SoNurbsGroup* ptr = (global::SoNurbsGroup*)obj.ToPointer();
				IntPtr handle = new IntPtr(ptr);

				// Records obj as the native handle before any inherited field is bound.
				SetUnmanagedHandle(handle, false);

				InitializeManagedFields();

				newObj = true;
			}
		}
		finally
		{
			if (!newObj)
			{
				// Runs only on a failed construction, and the exception continues to the caller.
				base.Dispose();
			}
		}
	}

    public void Dispose()
    {
	// Suppresses finalization before the release call below.
	GC.SuppressFinalize(this);

        FinalizeFailedConstruction();
    }
}

} //namespace
