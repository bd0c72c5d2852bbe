/*
 * Wraps a native surround-scale transformation. It exposes two integer fields at byte offsets 208
 * and 244 of the native object and forwards Invalidate to Module1.ahvy. The pointer constructor
 * calls this class's InitializeManagedFields, so both field wrappers exist before the base class
 * initializes its own.
 */
namespace CYNOVIA.Inventor.Nodes;

using CYNOVIA.Inventor.Actions;
using CYNOVIA.Inventor.Fields;
using System;

public class SoSurroundScale : SoTransformation
{
	public SoSFInt32 numNodesUpToContainer;

	public SoSFInt32 numNodesUpToReset;

	protected unsafe void InitializeManagedFields()
	{
		// These offsets are tied to the native object's layout; each wrapper is created over
		// memory at that address rather than as a separate field.
		IntPtr pointer = (nint)this.m_HandleContainer.Handle.ToPointer() + 208;
		this.numNodesUpToContainer = new SoSFInt32(pointer, SoNetBase.ConstructorCommand.CreateFromInstance);
		IntPtr pointer2 = (nint)this.m_HandleContainer.Handle.ToPointer() + 244;
		this.numNodesUpToReset = new SoSFInt32(pointer2, SoNetBase.ConstructorCommand.CreateFromInstance);
		base.InitializeManagedFields();
	}

	public unsafe void Invalidate()
	{
		global::Module1.ahvy((global::SoSurroundScale*)this.m_HandleContainer.Handle.ToPointer());
	}

	protected internal SoSurroundScale(SoNetBase.ConstructorCommand c)
		: base(c)
	{
	}

	protected internal unsafe SoSurroundScale(IntPtr obj, SoNetBase.ConstructorCommand c)
		: base(SoNetBase.ConstructorCommand.DontCreateInstance)
	{
		bool flag = false;
		try
		{
			IntPtr instance = new IntPtr((void*)(global::SoSurroundScale*)obj.ToPointer());
			this.SetUnmanagedHandle(instance, false);
			this.InitializeManagedFields();
			flag = true;
		}
		finally
		{
			if (!flag)
			{
				this.ajxa();
			}
		}
	}

	public void FinalizeNow()
	{
		System.GC.SuppressFinalize((object)this);
		((SoNetBase)this).FinalizeFailedConstruction();
	}
}
