/*
 * Wraps a native VRML background node by creating ten managed field objects over memory inside it:
 * two color lists, two float lists and six file-path lists. Each wrapper is built with
 * CreateFromInstance at a fixed byte offset from the native address. The base class fields are
 * initialized only after all ten exist. The pointer constructor runs this sequence and calls akaw
 * if any step throws.
 */
namespace CYNOVIA.Inventor.VRMLnodes;

using CYNOVIA.Inventor;
using CYNOVIA.Inventor.Actions;
using CYNOVIA.Inventor.Elements;
using CYNOVIA.Inventor.Fields;
using CYNOVIA.Inventor.Manips;
using CYNOVIA.Inventor.Misc;
using CYNOVIA.Inventor.Nodes;
using System;

public class SoVRMLBackground : SoVRMLNode
{
	public SoMFColor groundColor;

	public SoMFFloat groundAngle;

	public SoMFColor skyColor;

	public SoMFFloat skyAngle;

	public SoMFFilePathString backUrl;

	public SoMFFilePathString bottomUrl;

	public SoMFFilePathString frontUrl;

	public SoMFFilePathString leftUrl;

	public SoMFFilePathString rightUrl;

	public SoMFFilePathString topUrl;

	protected unsafe void InitializeManagedFields()
	{
		// Offsets climb by 60 from 244 through 484 for the color and float fields, then by 88 from
		// 484 through 924 for the six file-path fields; skyColor, for example, sits at the native
		// address plus 364. Every offset must match the native layout, so moving one field shifts
		// the ones after it.
		IntPtr pointer = (nint)this.m_HandleContainer.Handle.ToPointer() + 244;
		this.groundColor = new SoMFColor(pointer, SoNetBase.ConstructorCommand.CreateFromInstance);
		IntPtr pointer2 = (nint)this.m_HandleContainer.Handle.ToPointer() + 304;
		this.groundAngle = new SoMFFloat(pointer2, SoNetBase.ConstructorCommand.CreateFromInstance);
		IntPtr pointer3 = (nint)this.m_HandleContainer.Handle.ToPointer() + 364;
		this.skyColor = new SoMFColor(pointer3, SoNetBase.ConstructorCommand.CreateFromInstance);
		IntPtr pointer4 = (nint)this.m_HandleContainer.Handle.ToPointer() + 424;
		this.skyAngle = new SoMFFloat(pointer4, SoNetBase.ConstructorCommand.CreateFromInstance);
		IntPtr pointer5 = (nint)this.m_HandleContainer.Handle.ToPointer() + 484;
		this.backUrl = new SoMFFilePathString(pointer5, SoNetBase.ConstructorCommand.CreateFromInstance);
		IntPtr pointer6 = (nint)this.m_HandleContainer.Handle.ToPointer() + 572;
		this.bottomUrl = new SoMFFilePathString(pointer6, SoNetBase.ConstructorCommand.CreateFromInstance);
		IntPtr pointer7 = (nint)this.m_HandleContainer.Handle.ToPointer() + 660;
		this.frontUrl = new SoMFFilePathString(pointer7, SoNetBase.ConstructorCommand.CreateFromInstance);
		IntPtr pointer8 = (nint)this.m_HandleContainer.Handle.ToPointer() + 748;
		this.leftUrl = new SoMFFilePathString(pointer8, SoNetBase.ConstructorCommand.CreateFromInstance);
		IntPtr pointer9 = (nint)this.m_HandleContainer.Handle.ToPointer() + 836;
		this.rightUrl = new SoMFFilePathString(pointer9, SoNetBase.ConstructorCommand.CreateFromInstance);
		IntPtr pointer10 = (nint)this.m_HandleContainer.Handle.ToPointer() + 924;
		this.topUrl = new SoMFFilePathString(pointer10, SoNetBase.ConstructorCommand.CreateFromInstance);
		// Called last, so the base class sets up its own fields after this class's fields are in
		// place.
		base.InitializeManagedFields();
	}

	protected internal SoVRMLBackground(SoNetBase.ConstructorCommand c)
		: base(c)
	{
	}

	protected internal unsafe SoVRMLBackground(IntPtr obj, SoNetBase.ConstructorCommand c)
		: base(SoNetBase.ConstructorCommand.DontCreateInstance)
	{
		bool flag = false;
		try
		{
			IntPtr instance = (IntPtr)(global::SoVRMLBackground*)obj.ToPointer();
			SetUnmanagedHandle(instance, false);
			InitializeManagedFields();
			flag = true;
		}
		finally
		{
			if (!flag)
			{
				akaw();
			}
		}
	}

	public void FinalizeNow()
	{
		System.GC.SuppressFinalize((object)this);
		((SoNetBase)this).FinalizeFailedConstruction();
	}
}
