/*
 * Wraps a native VRML cylinder geometry node. It binds radius and height as float fields, and
 * side, top, bottom and solid as boolean fields, at fixed offsets into the native node. The
 * pointer constructor attaches the native node and binds all six fields through this class's
 * InitializeManagedFields, which then calls SoVRMLGeometry's. On failure it releases the wrapper
 * through ajwn.
 */
namespace CYNOVIA.Inventor.VRMLnodes
{
using System;
using CYNOVIA.Inventor;
using CYNOVIA.Inventor.Nodekits;
using CYNOVIA.Inventor.Actions;
using CYNOVIA.Inventor.Details;
using CYNOVIA.Inventor.Fields;
public class SoVRMLCylinder : SoVRMLGeometry
{
	#region Fields
	public CYNOVIA.Inventor.Fields.SoSFFloat radius;
	public CYNOVIA.Inventor.Fields.SoSFFloat height;
	public CYNOVIA.Inventor.Fields.SoSFBool side;
	public CYNOVIA.Inventor.Fields.SoSFBool top;
	public CYNOVIA.Inventor.Fields.SoSFBool bottom;
	public CYNOVIA.Inventor.Fields.SoSFBool solid;
	#endregion
	#region SoSeNodeBase
	protected unsafe void InitializeManagedFields()
	{
		// The fields are 36 bytes apart whatever their type: radius 272, height 308, side 344, top
		// 380, bottom 416, and solid 452 = 272 + 5·36.
		radius = new  CYNOVIA.Inventor.Fields.SoSFFloat(new System.IntPtr((void*)(((byte*)m_HandleContainer.Handle.ToPointer())+272)), CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
		height = new  CYNOVIA.Inventor.Fields.SoSFFloat(new System.IntPtr((void*)(((byte*)m_HandleContainer.Handle.ToPointer())+308)), CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
		side = new  CYNOVIA.Inventor.Fields.SoSFBool(new System.IntPtr((void*)(((byte*)m_HandleContainer.Handle.ToPointer())+344)), CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
		top = new  CYNOVIA.Inventor.Fields.SoSFBool(new System.IntPtr((void*)(((byte*)m_HandleContainer.Handle.ToPointer())+380)), CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
		bottom = new  CYNOVIA.Inventor.Fields.SoSFBool(new System.IntPtr((void*)(((byte*)m_HandleContainer.Handle.ToPointer())+416)), CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
		solid = new  CYNOVIA.Inventor.Fields.SoSFBool(new System.IntPtr((void*)(((byte*)m_HandleContainer.Handle.ToPointer())+452)), CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
		// The parent's field setup runs after the six cylinder fields are bound.
		base.InitializeManagedFields();
	}
	protected internal SoVRMLCylinder(ConstructorCommand c)
		: base(c)
	{
	}
	protected internal unsafe SoVRMLCylinder(System.IntPtr obj, ConstructorCommand c)
		: base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
	{
		bool success = false;
		try
		{
			SetUnmanagedHandle(new System.IntPtr((void*)((global::SoVRMLCylinder *)obj.ToPointer())), false);
			// This class's own version is called, so all six fields are bound before success is
			// set.
			InitializeManagedFields();
			success = true;
		}
		finally
		{
			// in case constructor throw an exception:
			if(!success)
			{
				// A failure before success is set goes to ajwn, and the exception still
				// propagates.
				ajwn();
			}
		}
	}
	#endregion
	public void FinalizeVRMLCylinder()
	{
		// SuppressFinalize comes before FinalizeFailedConstruction, so the finalizer will not run
		// again later.
		System.GC.SuppressFinalize(this);
		FinalizeFailedConstruction();
	}
}
}
