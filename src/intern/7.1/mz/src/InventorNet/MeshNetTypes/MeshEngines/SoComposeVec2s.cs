/*
 * Wraps a native engine that has two multi-value short inputs, x and y, and one output, vector.
 * All three are bound at fixed byte offsets inside the native engine object. The pointer
 * constructor adopts an existing native engine, records its handle, and runs
 * InitializeManagedFields, which binds these three and then the SoEngine fields. The base is
 * disposed if binding throws.
 */
namespace CYNOVIA.Inventor.Engines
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

public class SoComposeVec2s :  SoEngine
{
	/// <summary>
	/// x and y are multi-value fields, so each can hold a list of shorts rather than a single one.
	/// </summary>
	public SoMFShort x;
	public SoMFShort y;
	/// <summary>
	/// Engine output wrapper bound at offset 204, after the two inputs.
	/// </summary>
	public SoEngineOutput vector;

	protected unsafe void InitializeManagedFields() 
	{ 
		// With a handle at 4096, x is at 4180, y at 4240 and vector at 4300. The offsets must
		// match the native engine layout.
		IntPtr temp1 = m_HandleContainer.Handle;
		IntPtr    temp2 = new IntPtr((byte*)temp1.ToPointer() + 84);
		x = new SoMFShort(temp2, SoNetBase.ConstructorCommand.CreateFromInstance);
		IntPtr temp4 = m_HandleContainer.Handle;
		IntPtr    temp5 = new IntPtr((byte*)temp4.ToPointer() + 144);
		y = new SoMFShort(temp5, SoNetBase.ConstructorCommand.CreateFromInstance);
		IntPtr temp7 = m_HandleContainer.Handle;
		IntPtr    temp8 = new IntPtr((byte*)temp7.ToPointer() + 204);
		vector = new SoEngineOutput(temp8, SoNetBase.ConstructorCommand.CreateFromInstance);

		// SoEngine's fields are bound after this engine's inputs and output.
		base.InitializeManagedFields();
	}




	/// <summary>
	/// Passes the command to SoEngine and binds nothing here.
	/// </summary>
	protected internal SoComposeVec2s(SoNetBase.ConstructorCommand c)
			: base(c)
	{
	}

	protected internal unsafe SoComposeVec2s(IntPtr obj, SoNetBase.ConstructorCommand c)
			: base(SoNetBase.ConstructorCommand.DontCreateInstance)
	{
		bool newObj = false;

		try
		{
			unsafe
			{
				global::SoComposeVec2s* ptr = (global::SoComposeVec2s*)obj.ToPointer();
				IntPtr handle = new IntPtr(ptr);

				SetUnmanagedHandle(handle, false);

				// Uses the handle set on the line above to bind x, y and vector.
				InitializeManagedFields();

				newObj = true;
			}
		}
		finally
		{
			if (!newObj)
			{
				// Reached only if construction failed part way. The exception is not swallowed.
				base.Dispose();
			}
		}
	}

    public void Dispose()
    {
	// Suppresses finalization before FinalizeFailedConstruction is called.
	GC.SuppressFinalize(this);

        FinalizeFailedConstruction();
    }
}

} //namespace
