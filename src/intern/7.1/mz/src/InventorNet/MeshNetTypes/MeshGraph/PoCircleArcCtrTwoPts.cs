/*
 * Wraps a native arc node that is described by three 2D points: center, startPoint and endPoint.
 * Each point is a SoSFVec2f bound at a fixed byte offset inside the native object. The pointer
 * constructor adopts an existing native object, records its handle, and runs
 * InitializeManagedFields, which binds the three points and then the PoCircleArc fields. The base
 * is disposed if anything throws first. A static method returns the managed class nodekit catalog,
 * or null when the native side gives none.
 */
namespace CYNOVIA.MeshViz.Graph
{
using System;
using CYNOVIA.Inventor;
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

public class PoCircleArcCtrTwoPts :  PoCircleArc
{
	/// <summary>
	/// The three single-value 2D vector fields follow one another in the native object at offsets
	/// 768, 808 and 848.
	/// </summary>
	public SoSFVec2f center;
	public SoSFVec2f startPoint;
	public SoSFVec2f endPoint;

	protected unsafe void InitializeManagedFields() 
	{ 
		// With a handle at 4096, center is at 4864, startPoint at 4904 and endPoint at 4944. The
		// offsets must match the native layout.
		IntPtr temp1 = m_HandleContainer.Handle;
		IntPtr    temp2 = new IntPtr((byte*)temp1.ToPointer() + 768);
		center = new SoSFVec2f(temp2, SoNetBase.ConstructorCommand.CreateFromInstance);
		IntPtr temp4 = m_HandleContainer.Handle;
		IntPtr    temp5 = new IntPtr((byte*)temp4.ToPointer() + 808);
		startPoint = new SoSFVec2f(temp5, SoNetBase.ConstructorCommand.CreateFromInstance);
		IntPtr temp7 = m_HandleContainer.Handle;
		IntPtr    temp8 = new IntPtr((byte*)temp7.ToPointer() + 848);
		endPoint = new SoSFVec2f(temp8, SoNetBase.ConstructorCommand.CreateFromInstance);

		// PoCircleArc's fields are bound after the three points.
		base.InitializeManagedFields();
	}





    public static unsafe SoNodekitCatalog GetClassNodekitCatalog()
    {
        IntPtr temp = SoNetBase.ConstructorMutex;
        // A class-level query, so it needs no instance handle.
        global::SoNodekitCatalog* ptr = InventorMarshal.CircleArcCtrTwoPtsGetClassNodekitCatalog();
        // A null native pointer gives null instead of a wrapper.
        if (ptr == null) return null;
        IntPtr unmanagedPtr = new IntPtr(ptr);
        // PanObjectManager maps the native address to its managed SoNodekitCatalog.
        return (SoNodekitCatalog)PanObjectManager.GetManagedObjectFor(unmanagedPtr, typeof(SoNodekitCatalog));
    }






	/// <summary>
	/// Passes the command to PoCircleArc and binds no fields here.
	/// </summary>
	protected internal PoCircleArcCtrTwoPts(SoNetBase.ConstructorCommand c)
			: base(c)
	{
	}

	protected internal unsafe PoCircleArcCtrTwoPts(IntPtr obj, SoNetBase.ConstructorCommand c)
			: base(SoNetBase.ConstructorCommand.DontCreateInstance)
	{
		// Stays false until every field is bound, so the finally block knows whether to dispose.
		bool newObj = false;

		try
		{
			unsafe
			{
				global::PoCircleArcCtrTwoPts* ptr = (global::PoCircleArcCtrTwoPts*)obj.ToPointer();
				IntPtr handle = new IntPtr(ptr);

				SetUnmanagedHandle(handle, false);

				// Binds the three points, then the base fields, from the handle just set.
				InitializeManagedFields();

				newObj = true;
			}
		}
		finally
		{
			if (!newObj)
			{
				// Runs only on a failed construction. The exception still propagates.
				base.Dispose();
			}
		}
	}

    public void Dispose()
    {
	// Suppresses finalization before FinalizeFailedConstruction runs.
	GC.SuppressFinalize(this);

        FinalizeFailedConstruction();
    }
}

} //namespace
