/*
 * Wraps a native engine with ten trigger inputs and one engine output, each bound as a managed
 * object at a fixed byte offset into the native engine. Building from a native pointer calls this
 * class's InitializeManagedFields. That binds all eleven members and then continues to SoEngine's
 * field setup. A failure sends the unfinished wrapper to ajzp.
 */
namespace CYNOVIA.Inventor.Engines
{
using System;
using CYNOVIA.Inventor;
using CYNOVIA.Inventor.Nodekits;
using CYNOVIA.Inventor.Actions;
using CYNOVIA.Inventor.Details;
using CYNOVIA.Inventor.Fields;
public class SoTriggerAny : SoEngine
{
	#region Fields
	/// <summary>
	/// The ten inputs, input0 to input9, are all SoSFTrigger fields bound in
	/// InitializeManagedFields.
	/// </summary>
	public CYNOVIA.Inventor.Fields.SoSFTrigger input0;
	public CYNOVIA.Inventor.Fields.SoSFTrigger input1;
	public CYNOVIA.Inventor.Fields.SoSFTrigger input2;
	public CYNOVIA.Inventor.Fields.SoSFTrigger input3;
	public CYNOVIA.Inventor.Fields.SoSFTrigger input4;
	public CYNOVIA.Inventor.Fields.SoSFTrigger input5;
	public CYNOVIA.Inventor.Fields.SoSFTrigger input6;
	public CYNOVIA.Inventor.Fields.SoSFTrigger input7;
	public CYNOVIA.Inventor.Fields.SoSFTrigger input8;
	public CYNOVIA.Inventor.Fields.SoSFTrigger input9;
	/// <summary>
	/// The output is an SoEngineOutput rather than a field, and it is bound right after the last
	/// input.
	/// </summary>
	public SoEngineOutput output;
	#endregion
	#region SoSeNodeBase
	protected unsafe void InitializeManagedFields()
	{
		// Input k sits at 84 + 32·k: input0 at 84, input1 at 116, input9 at 84 + 9·32 = 372.
		input0 = new  CYNOVIA.Inventor.Fields.SoSFTrigger(new System.IntPtr((void*)(((byte*)m_HandleContainer.Handle.ToPointer())+84)), CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
		input1 = new  CYNOVIA.Inventor.Fields.SoSFTrigger(new System.IntPtr((void*)(((byte*)m_HandleContainer.Handle.ToPointer())+116)), CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
		input2 = new  CYNOVIA.Inventor.Fields.SoSFTrigger(new System.IntPtr((void*)(((byte*)m_HandleContainer.Handle.ToPointer())+148)), CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
		input3 = new  CYNOVIA.Inventor.Fields.SoSFTrigger(new System.IntPtr((void*)(((byte*)m_HandleContainer.Handle.ToPointer())+180)), CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
		input4 = new  CYNOVIA.Inventor.Fields.SoSFTrigger(new System.IntPtr((void*)(((byte*)m_HandleContainer.Handle.ToPointer())+212)), CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
		input5 = new  CYNOVIA.Inventor.Fields.SoSFTrigger(new System.IntPtr((void*)(((byte*)m_HandleContainer.Handle.ToPointer())+244)), CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
		input6 = new  CYNOVIA.Inventor.Fields.SoSFTrigger(new System.IntPtr((void*)(((byte*)m_HandleContainer.Handle.ToPointer())+276)), CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
		input7 = new  CYNOVIA.Inventor.Fields.SoSFTrigger(new System.IntPtr((void*)(((byte*)m_HandleContainer.Handle.ToPointer())+308)), CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
		input8 = new  CYNOVIA.Inventor.Fields.SoSFTrigger(new System.IntPtr((void*)(((byte*)m_HandleContainer.Handle.ToPointer())+340)), CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
		input9 = new  CYNOVIA.Inventor.Fields.SoSFTrigger(new System.IntPtr((void*)(((byte*)m_HandleContainer.Handle.ToPointer())+372)), CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
		// The output sits at 404 = 372 + 32, one step of the same spacing past input9.
		output = new  SoEngineOutput(new System.IntPtr((void*)(((byte*)m_HandleContainer.Handle.ToPointer())+404)), CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
		// Base field setup runs last, after all of this class's members are bound.
		base.InitializeManagedFields();
	}
	protected internal SoTriggerAny(ConstructorCommand c)
		: base(c)
	{
	}
	protected internal unsafe SoTriggerAny(System.IntPtr obj, ConstructorCommand c)
		: base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
	{
		bool success = false;
		try
		{
			SetUnmanagedHandle(new System.IntPtr((void*)((global::SoTriggerAny *)obj.ToPointer())), false);
			// This class's own version is called, so all eleven members are bound before success
			// is set.
			InitializeManagedFields();
			success = true;
		}
		finally
		{
			// in case constructor throw an exception:
			if(!success)
			{
				// A failure before success is set goes to ajzp, and the exception still
				// propagates.
				ajzp();
			}
		}
	}
	#endregion
	public void FinalizeTriggerAny()
	{
		// Finalization is suppressed first, so FinalizeFailedConstruction is the only cleanup for
		// this object.
		System.GC.SuppressFinalize(this);
		FinalizeFailedConstruction();
	}
}
}
