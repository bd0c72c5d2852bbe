/*
 * Wraps a native VRML indexed face set that adds the ccw, solid and convex boolean fields and the
 * creaseAngle float field. Its InitializeManagedFields calls SoVRMLIndexedShape's, which binds the
 * four index lists. So a wrapper built from a native pointer gets all eight fields. On failure,
 * FinalizeIndexedShape releases it.
 */
namespace CYNOVIA.Inventor.VRMLnodes
{
using System;
using CYNOVIA.Inventor;
using CYNOVIA.Inventor.Nodekits;
using CYNOVIA.Inventor.Actions;
using CYNOVIA.Inventor.Details;
using CYNOVIA.Inventor.Fields;
public class SoVRMLIndexedFaceSet : SoVRMLIndexedShape
{
	#region Fields
	public CYNOVIA.Inventor.Fields.SoSFBool ccw;
	public CYNOVIA.Inventor.Fields.SoSFBool solid;
	public CYNOVIA.Inventor.Fields.SoSFBool convex;
	public CYNOVIA.Inventor.Fields.SoSFFloat creaseAngle;
	#endregion
	#region SoSeNodeBase
	protected unsafe void InitializeManagedFields()
	{
		// Field k sits at 904 + 36·k: ccw 904, solid 940, convex 976, creaseAngle 904 + 3·36 =
		// 1012.
		ccw = new  CYNOVIA.Inventor.Fields.SoSFBool(new System.IntPtr((void*)(((byte*)m_HandleContainer.Handle.ToPointer())+904)), CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
		solid = new  CYNOVIA.Inventor.Fields.SoSFBool(new System.IntPtr((void*)(((byte*)m_HandleContainer.Handle.ToPointer())+940)), CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
		convex = new  CYNOVIA.Inventor.Fields.SoSFBool(new System.IntPtr((void*)(((byte*)m_HandleContainer.Handle.ToPointer())+976)), CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
		creaseAngle = new  CYNOVIA.Inventor.Fields.SoSFFloat(new System.IntPtr((void*)(((byte*)m_HandleContainer.Handle.ToPointer())+1012)), CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
		// Resolves to SoVRMLIndexedShape.InitializeManagedFields, which binds coordIndex through
		// texCoordIndex and then continues upward.
		base.InitializeManagedFields();
	}
	protected internal SoVRMLIndexedFaceSet(ConstructorCommand c)
		: base(c)
	{
	}
	protected internal unsafe SoVRMLIndexedFaceSet(System.IntPtr obj, ConstructorCommand c)
		: base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
	{
		bool success = false;
		try
		{
			SetUnmanagedHandle(new System.IntPtr((void*)((global::SoVRMLIndexedFaceSet *)obj.ToPointer())), false);
			// This class's own version is called, so both this class's fields and the parent's
			// index fields are bound before success is set.
			InitializeManagedFields();
			success = true;
		}
		finally
		{
			// in case constructor throw an exception:
			if(!success)
			{
				// The parent's cleanup is used here; it suppresses finalization and runs
				// FinalizeFailedConstruction.
				FinalizeIndexedShape();
			}
		}
	}
	#endregion
	public void FinalizeIndexedFaceSet()
	{
		System.GC.SuppressFinalize(this);
		FinalizeFailedConstruction();
	}
}
}
