/*
 * Wraps a native arc node defined by three 2D points: start, middle and end fields bound at fixed
 * offsets into the native object, on top of the inherited arcType. Building a wrapper from a
 * native pointer calls this class's own InitializeManagedFields. Its base call reaches
 * PoCircleArc's version, so all four fields end up bound. If binding fails, FinalizeCircleArc
 * releases the wrapper.
 */
namespace CYNOVIA.MeshViz.Graph
{
using System;
using CYNOVIA.Inventor;
using CYNOVIA.Inventor.Nodekits;
using CYNOVIA.MeshViz.Details;
using CYNOVIA.Inventor.Fields;
public class PoCircleArcThreePts : PoCircleArc
{
	#region Fields
	public CYNOVIA.Inventor.Fields.SoSFVec2f startPoint;
	public CYNOVIA.Inventor.Fields.SoSFVec2f middlePoint;
	public CYNOVIA.Inventor.Fields.SoSFVec2f endPoint;
	#endregion
	#region SoSeNodeBase
	protected unsafe void InitializeManagedFields()
	{
		// The point fields sit 40 bytes apart: 768, 808 = 768 + 40, and 848 = 808 + 40.
		startPoint = new  CYNOVIA.Inventor.Fields.SoSFVec2f(new System.IntPtr((void*)(((byte*)m_HandleContainer.Handle.ToPointer())+768)), CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
		middlePoint = new  CYNOVIA.Inventor.Fields.SoSFVec2f(new System.IntPtr((void*)(((byte*)m_HandleContainer.Handle.ToPointer())+808)), CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
		endPoint = new  CYNOVIA.Inventor.Fields.SoSFVec2f(new System.IntPtr((void*)(((byte*)m_HandleContainer.Handle.ToPointer())+848)), CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
		// Resolves to PoCircleArc.InitializeManagedFields, which binds arcType at 680 and then
		// continues to PoGraphMaster.
		base.InitializeManagedFields();
	}
	protected internal PoCircleArcThreePts(ConstructorCommand c)
		: base(c)
	{
	}
	protected internal unsafe PoCircleArcThreePts(System.IntPtr obj, ConstructorCommand c)
		: base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
	{
		bool success = false;
		try
		{
			SetUnmanagedHandle(new System.IntPtr((void*)((global::PoCircleArcThreePts *)obj.ToPointer())), false);
			// Uses this class's version rather than base.InitializeManagedFields, so the point
			// fields are bound before success is set.
			InitializeManagedFields();
			success = true;
		}
		finally
		{
			// in case constructor throw an exception:
			if(!success)
			{
				FinalizeCircleArc();
			}
		}
	}
	public static unsafe SoNodekitCatalog GetClassNodekitCatalog()
	{
		lock(CYNOVIA.Inventor.SoNetBase.ConstructorMutex)
		{
			global::SoNodekitCatalog* returnValue;
			// Same pattern as the parent's lookup but through adqd; a null native result returns
			// null.
			returnValue = global::Module1.adqd();
			if (returnValue == null)
				return null;
			return (SoNodekitCatalog)CYNOVIA.Inventor.PanObjectManager.GetManagedObjectFor(new System.IntPtr((void*)returnValue), typeof(SoNodekitCatalog));
		}
	}
	#endregion
	public void FinalizeCircleArcThreePts()
	{
		// SuppressFinalize comes first, so the finalizer will not run a second cleanup after
		// FinalizeFailedConstruction.
		System.GC.SuppressFinalize(this);
		FinalizeFailedConstruction();
	}
}
}
