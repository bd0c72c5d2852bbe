/*
 * Wraps a native VRML string sensor node, exposing deletionAllowed and enabled as boolean fields
 * at byte offsets 244 and 280 of the native object. EnableEvents sends 1 or 0 to Module1.aftu.
 * IsEventsEnabled reports whether Module1.aftv returns nonzero. Neither static method uses an
 * instance handle.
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
using System.Runtime.InteropServices;
using System.Windows.Forms;

public class SoVRMLStringSensor : SoVRMLNode
{
	public SoSFBool deletionAllowed;

	public SoSFBool enabled;

	protected unsafe void InitializeManagedFields()
	{
		// Both wrappers are built over memory inside the native object, so these offsets must
		// match its layout; base initialization runs after them.
		IntPtr pointer = (nint)this.m_HandleContainer.Handle.ToPointer() + 244;
		this.deletionAllowed = new SoSFBool(pointer, SoNetBase.ConstructorCommand.CreateFromInstance);
		IntPtr pointer2 = (nint)this.m_HandleContainer.Handle.ToPointer() + 280;
		this.enabled = new SoSFBool(pointer2, SoNetBase.ConstructorCommand.CreateFromInstance);
		base.InitializeManagedFields();
	}

	public static void EnableEvents([MarshalAs(UnmanagedType.U1)] bool OnOffFlag)
	{
		_ = SoNetBase.ConstructorMutex;
		// true is sent as 1 and false as 0.
		global::Module1.aftu((!OnOffFlag) ? 0 : 1);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public static bool IsEventsEnabled()
	{
		_ = SoNetBase.ConstructorMutex;
		// Any nonzero result counts as enabled.
		return (global::Module1.aftv() != 0) ? true : false;
	}

	protected internal SoVRMLStringSensor(SoNetBase.ConstructorCommand c)
		: base(c)
	{
	}

	protected internal unsafe SoVRMLStringSensor(IntPtr obj, SoNetBase.ConstructorCommand c)
		: base(SoNetBase.ConstructorCommand.DontCreateInstance)
	{
		bool flag = false;
		try
		{
			IntPtr instance = new IntPtr((void*)(global::SoVRMLStringSensor*)obj.ToPointer());
			this.SetUnmanagedHandle(instance, false);
			this.InitializeManagedFields();
			flag = true;
		}
		finally
		{
			if (!flag)
			{
				// On failure this calls akaw, the same method the SoVRMLBackground constructor
				// calls in that case.
				this.akaw();
			}
		}
	}

	public void FinalizeNow()
	{
		System.GC.SuppressFinalize((object)this);
		((SoNetBase)this).FinalizeFailedConstruction();
	}
}
