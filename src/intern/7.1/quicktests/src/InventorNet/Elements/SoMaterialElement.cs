/*
 * Gives managed callers static access to a native material element through a traversal state. They
 * can read and set a reflective color, and read and set a receive-shadow flag. Each call turns the
 * managed state, node and field arguments into native pointers and passes them to the marshal
 * layer. Bools cross as the integers 0 and 1, and a returned native color pointer is converted
 * through SbColor.marshall. GetDefaultReceiveShadow answers false directly without a native call.
 * The pointer constructor adopts an existing native element and disposes the base if binding
 * throws.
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



public class SoMaterialElement :  SoReplacedElement
{
	protected void InitializeManagedFields() 
	{ 
		base.InitializeManagedFields();
	}



    /// <summary>
    /// Returns the reflective color held in the given state.
    /// </summary>
    public static SbColor GetReflective(SoState p0_Argument)
    {
        SbColor result;

        IntPtr temp1 = SoNetBase.ConstructorMutex;
        IntPtr temp2 = SoNetBase.GetUnmanagedHandle(p0_Argument);
        unsafe
        {
		global::SbColor* ptr = InventorMarshal.MaterialElementGetReflective(((global::SoState*)temp2.ToPointer()));
		// The returned native color pointer is carried out of the unsafe block in temp1, replacing
		// the value read on the line that defines it.
		temp1 = new IntPtr(ptr);
        }

        // SbColor.marshall builds the managed color from that native pointer.
        result = SbColor.marshall(temp1);

        return (result);
    }






    /// <summary>
    /// Sets the flag for the given state and node. The native call receives the state and node
    /// handles plus the flag as an int.
    /// </summary>
    public static void SetReceiveShadow(SoState state, SoNode node, bool value)
    {
        IntPtr temp1 = SoNetBase.ConstructorMutex;
        // false becomes 0 and true becomes 1.
        int  temp2 = (value == false) ? 0 : 1;
        IntPtr temp3 = SoNetBase.GetUnmanagedHandle(state);
        IntPtr temp4 = SoNetBase.GetUnmanagedHandle(node);
        unsafe
        {
		InventorMarshal.MaterialElementSetReceiveShadow(((global::SoState*)temp3.ToPointer()), ((global::SoNode*)temp4.ToPointer()), temp2);
        }

    }

    /// <summary>
    /// The color list is passed as a native pointer to the whole multi-value field, not as
    /// individual colors.
    /// </summary>
    public static void SetReflective(SoState state, SoNode node, SoMFColor color)
    {
        IntPtr temp1 = SoNetBase.ConstructorMutex, temp2, temp3;
        temp2 = SoNetBase.GetUnmanagedHandle(state);
        temp3 = SoNetBase.GetUnmanagedHandle(node);
        // temp1 is reused to hold the color handle, which becomes the third native argument.
        temp1 = SoNetBase.GetUnmanagedHandle(color);
        unsafe
        {
		InventorMarshal.MaterialElementSetReflective(((global::SoState*)temp2.ToPointer()), ((global::SoNode*)temp3.ToPointer()), ((global::SoMFColor*)temp1.ToPointer()));
        }

    }


	/// <summary>
	/// Makes no native call and returns false for every caller.
	/// </summary>
	public static bool GetDefaultReceiveShadow()
	{
        IntPtr temp1 = SoNetBase.ConstructorMutex;
		return false;
	}

    /// <summary>
    /// Reads the receive-shadow flag from the given state.
    /// </summary>
    public static bool GetReceiveShadow(SoState p0_Argument)
    {
	bool temp3;
        IntPtr temp1 = SoNetBase.ConstructorMutex;
        IntPtr temp2 = SoNetBase.GetUnmanagedHandle(p0_Argument);
        unsafe
        {
		int temp4 = InventorMarshal.MaterialElementGetReceiveShadow(((global::SoState*)temp2.ToPointer()));
		// Any nonzero native result is true. For example, 1 or 2 both give true, and 0 gives
		// false.
		temp3 = (temp4 == 0) ? false : true;
        }

        return (temp3);
    }
	protected internal SoMaterialElement(SoNetBase.ConstructorCommand c)
			: base(c)
	{
	}

	protected internal unsafe SoMaterialElement(IntPtr obj, SoNetBase.ConstructorCommand c)
			: base(SoNetBase.ConstructorCommand.DontCreateInstance)
	{
		// Becomes true only after binding succeeds, and it drives cleanup in the finally block.
		bool newObj = false;

		try
		{
			unsafe
			{
				global::SoMaterialElement* ptr = (global::SoMaterialElement*)obj.ToPointer();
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
				// Runs only on a failed construction, and the exception is not swallowed.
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
