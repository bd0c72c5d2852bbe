/*
 * Wraps a native circular profile node and exposes its radius as a float field at byte offset 208
 * of the native object.
 */
namespace CYNOVIA.MeshViz.Nodes;

using CYNOVIA.Inventor;
using CYNOVIA.Inventor.Actions;
using CYNOVIA.Inventor.Elements;
using CYNOVIA.Inventor.Fields;
using CYNOVIA.Inventor.Manips;
using CYNOVIA.Inventor.Misc;
using CYNOVIA.Inventor.Nodes;
using CYNOVIA.MeshViz;
using CYNOVIA.MeshViz.Actions;
using CYNOVIA.MeshViz.Data;
using CYNOVIA.MeshViz.Manips;
using CYNOVIA.MeshViz.Misc;
using CYNOVIA.MeshViz.Nodes;
using CYNOVIA.Plot;
using System;

public class PoCircularProfile : PoProfile
{
	public SoSFFloat radius;

	protected unsafe void InitializeManagedFields()
	{
		IntPtr pointer = (nint)this.m_HandleContainer.Handle.ToPointer() + 208;
		radius = new SoSFFloat(pointer, SoNetBase.ConstructorCommand.CreateFromInstance);
		base.InitializeManagedFields();
	}

	protected internal PoCircularProfile(SoNetBase.ConstructorCommand c)
		: base(c)
	{
	}

	protected internal unsafe PoCircularProfile(IntPtr obj, SoNetBase.ConstructorCommand c)
		: base(SoNetBase.ConstructorCommand.DontCreateInstance)
	{
		bool flag = false;
		try
		{
			IntPtr instance = (IntPtr)(global::PoCircularProfile*)obj.ToPointer();
			SetUnmanagedHandle(instance, false);
			// This constructor builds the radius wrapper itself at the same offset 208 that
			// InitializeManagedFields uses, so a change to the offset must be made in both places.
			// The base initialization follows, and akcx runs if any step throws.
			IntPtr pointer = (nint)m_HandleContainer.Handle.ToPointer() + 208;
			radius = new SoSFFloat(pointer, SoNetBase.ConstructorCommand.CreateFromInstance);
			base.InitializeManagedFields();
			flag = true;
		}
		finally
		{
			if (!flag)
			{
				akcx();
			}
		}
	}

	public void FinalizeNow()
	{
		System.GC.SuppressFinalize((object)this);
		((SoNetBase)this).FinalizeFailedConstruction();
	}
}
