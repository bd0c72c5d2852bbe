/*
 * Wraps a native quadrangle cell and adds op_Assign, which copies one cell into another on the
 * native side. The pointer constructor only sets the handle and runs the base initialization,
 * since this class declares no fields of its own.
 */
namespace CYNOVIA.MeshViz.Data;

using CYNOVIA.Inventor;
using CYNOVIA.Inventor.DirectViznodes;
using CYNOVIA.Inventor.VRMLnodes;
using CYNOVIA.MeshViz.Actions;
using CYNOVIA.MeshViz.Manips;
using CYNOVIA.MeshViz.Misc;
using CYNOVIA.MeshViz.Nodes;
using CYNOVIA.Plot;
using System;

public class PbQuadrangleCell : PbCell
{
	protected void InitializeManagedFields()
	{
		base.InitializeManagedFields();
	}

	protected internal PbQuadrangleCell(SoNetBase.ConstructorCommand c)
		: base(c)
	{
	}

	protected internal unsafe PbQuadrangleCell(IntPtr obj, SoNetBase.ConstructorCommand c)
		: base(SoNetBase.ConstructorCommand.DontCreateInstance)
	{
		bool flag = false;
		try
		{
			IntPtr instance = (IntPtr)(global::PbQuadrangleCell*)obj.ToPointer();
			SetUnmanagedHandle(instance, false);
			base.InitializeManagedFields();
			flag = true;
		}
		finally
		{
			if (!flag)
			{
				ajxo();
			}
		}
	}

	/// <summary>
	/// SpecialName gives the method the operator-style name op_Assign. C# has no assignment
	/// overload, so callers invoke it as a static method. dst must be non-null because its handle
	/// is read directly; the native pointers of dst and cell are passed to Module1.aebr in that
	/// order.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	public unsafe static void op_Assign(PbQuadrangleCell dst, PbQuadrangleCell cell)
	{
		IntPtr unmanagedHandle = SoNetBase.GetUnmanagedHandle(cell);
		IntPtr handle = dst.m_HandleContainer.Handle;
		Module1.aebr((global::PbQuadrangleCell*)handle.ToPointer(), (global::PbQuadrangleCell*)unmanagedHandle.ToPointer());
	}

	public void FinalizeNow()
	{
		System.GC.SuppressFinalize((object)this);
		((SoNetBase)this).FinalizeFailedConstruction();
	}
}
