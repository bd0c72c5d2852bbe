/*
 * Base wrapper for native graph nodes that adds no fields of its own. It forwards field setup to
 * PoBase and supplies the pointer-wrapping constructor, plus FinalizeGraphMaster, which the arc
 * classes call when their construction fails.
 */
namespace CYNOVIA.MeshViz.Graph
{
using System;
using CYNOVIA.Inventor;
using CYNOVIA.Inventor.Nodekits;
using CYNOVIA.MeshViz.Details;
using CYNOVIA.Inventor.Fields;
public class PoGraphMaster : PoBase
{
	#region SoSeNodeBase
	protected override void InitializeManagedFields()
	{
		base.InitializeManagedFields();
	}
	protected internal PoGraphMaster(ConstructorCommand c)
		: base(c)
	{
	}
	protected internal unsafe PoGraphMaster(System.IntPtr obj, ConstructorCommand c)
		: base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
	{
		bool success = false;
		try
		{
			SetUnmanagedHandle(new System.IntPtr((void*)((global::PoGraphMaster *)obj.ToPointer())), false);
			base.InitializeManagedFields();
			success = true;
		}
		finally
		{
			// in case constructor throw an exception:
			if(!success)
			{
				// A failure before success is set hands the wrapper to ajvw, and the exception
				// still propagates.
				ajvw();
			}
		}
	}
	#endregion
	public void FinalizeGraphMaster()
	{
		System.GC.SuppressFinalize(this);
		FinalizeFailedConstruction();
	}
}
}
