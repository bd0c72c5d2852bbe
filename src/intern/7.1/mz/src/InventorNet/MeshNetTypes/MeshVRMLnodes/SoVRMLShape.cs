/*
 * Wraps a native VRML shape node with six fields bound at fixed byte offsets inside the native
 * object: two node references, a bounding-box center and size, and two caching enums. The pointer
 * constructor adopts an existing native object, records its handle, and runs
 * InitializeManagedFields, which binds the six fields and then the SoVRMLNode fields. The base is
 * disposed if anything throws first. Cachings gives named integers for the three caching modes.
 */
namespace CYNOVIA.Inventor.VRMLnodes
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

public class SoVRMLShape :  SoVRMLNode
{
	/// <summary>
	/// appearance and geometry are single-node fields, so each holds a reference to one node.
	/// </summary>
	public SoSFNode appearance;
	public SoSFNode geometry;
	/// <summary>
	/// bboxCenter and bboxSize are 3D vector fields bound at offsets 316 and 360.
	/// </summary>
	public SoSFVec3f bboxCenter;
	public SoSFVec3f bboxSize;
	public SoSFEnum renderCaching;
	public SoSFEnum boundingBoxCaching;


	/// <summary>
	/// Explicit values: OFF is 0, ON is 1 and AUTO is 2. Renumbering them changes the integers sent
	/// for each mode.
	/// </summary>
	public enum Cachings
	{
		AUTO = 2,
		ON = 1,
		OFF = 0
	}

	protected unsafe void InitializeManagedFields() 
	{ 
		// With a handle at 4096, the six fields sit at 4340, 4376, 4412, 4456, 4500 and 4552, in
		// declaration order. Each offset must match the native layout.
		IntPtr temp1 = m_HandleContainer.Handle;
		IntPtr    temp2 = new IntPtr((byte*)temp1.ToPointer() + 244);
		appearance = new SoSFNode(temp2, SoNetBase.ConstructorCommand.CreateFromInstance);
		IntPtr temp4 = m_HandleContainer.Handle;
		IntPtr    temp5 = new IntPtr((byte*)temp4.ToPointer() + 280);
		geometry = new SoSFNode(temp5, SoNetBase.ConstructorCommand.CreateFromInstance);
		IntPtr temp7 = m_HandleContainer.Handle;
		IntPtr    temp8 = new IntPtr((byte*)temp7.ToPointer() + 316);
		bboxCenter = new SoSFVec3f(temp8, SoNetBase.ConstructorCommand.CreateFromInstance);
		IntPtr temp10 = m_HandleContainer.Handle;
		IntPtr    temp11 = new IntPtr((byte*)temp10.ToPointer() + 360);
		bboxSize = new SoSFVec3f(temp11, SoNetBase.ConstructorCommand.CreateFromInstance);
		IntPtr temp13 = m_HandleContainer.Handle;
		IntPtr    temp14 = new IntPtr((byte*)temp13.ToPointer() + 404);
		// renderCaching and boundingBoxCaching are enum fields at offsets 404 and 456.
		renderCaching = new SoSFEnum(temp14, SoNetBase.ConstructorCommand.CreateFromInstance);
		IntPtr temp16 = m_HandleContainer.Handle;
		IntPtr    temp17 = new IntPtr((byte*)temp16.ToPointer() + 456);
		boundingBoxCaching = new SoSFEnum(temp17, SoNetBase.ConstructorCommand.CreateFromInstance);

		// SoVRMLNode fields are bound after all six of this class's fields.
		base.InitializeManagedFields();
	}




	/// <summary>
	/// Passes the command to SoVRMLNode and binds no fields here.
	/// </summary>
	protected internal SoVRMLShape(SoNetBase.ConstructorCommand c)
			: base(c)
	{
	}

	protected internal unsafe SoVRMLShape(IntPtr obj, SoNetBase.ConstructorCommand c)
			: base(SoNetBase.ConstructorCommand.DontCreateInstance)
	{
		// Stays false until all fields are bound, so the finally block can detect a partial
		// construction.
		bool newObj = false;

		try
		{
			unsafe
			{
				global::SoVRMLShape* ptr = (global::SoVRMLShape*)obj.ToPointer();
				IntPtr handle = new IntPtr(ptr);

				SetUnmanagedHandle(handle, false);

				// Binds all six fields, then the base fields, from the handle set just above.
				InitializeManagedFields();

				newObj = true;
			}
		}
		finally
		{
			if (!newObj)
			{
				// Runs only if construction threw, and the exception is not swallowed.
				base.Dispose();
			}
		}
	}

    public void Dispose()
    {
	// Finalization is suppressed before FinalizeFailedConstruction is called.
	GC.SuppressFinalize(this);

        FinalizeFailedConstruction();
    }
}

} //namespace
