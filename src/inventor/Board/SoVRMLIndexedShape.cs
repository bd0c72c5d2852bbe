/*
 * Wraps a native VRML indexed shape with four multi-value 32-bit integer fields that hold the
 * coordinate, color, normal and texture-coordinate index lists. SoVRMLIndexedFaceSet builds on it.
 * That class reaches this InitializeManagedFields through its base call and uses
 * FinalizeIndexedShape as its cleanup. A wrapper built directly from a pointer binds the four
 * lists and releases itself through ajwo on failure.
 */
namespace CYNOVIA.Inventor.VRMLnodes
{
using System;
using CYNOVIA.Inventor;
using CYNOVIA.Inventor.Nodekits;
using CYNOVIA.Inventor.Actions;
using CYNOVIA.Inventor.Details;
using CYNOVIA.Inventor.Fields;
public class SoVRMLIndexedShape : SoVRMLVertexShape
{
	#region Fields
	public CYNOVIA.Inventor.Fields.SoMFInt32 coordIndex;
	public CYNOVIA.Inventor.Fields.SoMFInt32 colorIndex;
	public CYNOVIA.Inventor.Fields.SoMFInt32 normalIndex;
	public CYNOVIA.Inventor.Fields.SoMFInt32 texCoordIndex;
	#endregion
	#region SoSeNodeBase
	protected unsafe void InitializeManagedFields()
	{
		// The index lists are 60 bytes apart: 648, 708, 768, and 828 = 648 + 3·60.
		coordIndex = new  CYNOVIA.Inventor.Fields.SoMFInt32(new System.IntPtr((void*)(((byte*)m_HandleContainer.Handle.ToPointer())+648)), CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
		colorIndex = new  CYNOVIA.Inventor.Fields.SoMFInt32(new System.IntPtr((void*)(((byte*)m_HandleContainer.Handle.ToPointer())+708)), CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
		normalIndex = new  CYNOVIA.Inventor.Fields.SoMFInt32(new System.IntPtr((void*)(((byte*)m_HandleContainer.Handle.ToPointer())+768)), CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
		texCoordIndex = new  CYNOVIA.Inventor.Fields.SoMFInt32(new System.IntPtr((void*)(((byte*)m_HandleContainer.Handle.ToPointer())+828)), CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
		// Continues to SoVRMLVertexShape's field setup after the four lists are bound.
		base.InitializeManagedFields();
	}
	protected internal SoVRMLIndexedShape(ConstructorCommand c)
		: base(c)
	{
	}
	protected internal unsafe SoVRMLIndexedShape(System.IntPtr obj, ConstructorCommand c)
		: base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
	{
		bool success = false;
		try
		{
			SetUnmanagedHandle(new System.IntPtr((void*)((global::SoVRMLIndexedShape *)obj.ToPointer())), false);
			// This class's own version is called, so the index fields are bound before success is
			// set.
			InitializeManagedFields();
			success = true;
		}
		finally
		{
			// in case constructor throw an exception:
			if(!success)
			{
				// A failure before success is set goes to ajwo, and the exception still
				// propagates.
				ajwo();
			}
		}
	}
	#endregion
	public void FinalizeIndexedShape()
	{
		// FinalizeIndexedShape is also the cleanup that SoVRMLIndexedFaceSet's pointer constructor
		// calls when it fails.
		System.GC.SuppressFinalize(this);
		FinalizeFailedConstruction();
	}
}
}
