namespace CYNOVIA.Inventor.Nodes
{
using System;
using CYNOVIA.Inventor.Fields;

/// <summary>
/// SoPickStyle indicates whether or not the shape should be considered pickable, and if so, how. 
/// </summary>
public class SoPickStyle : SoNode
{
	#region Enums

    /// <summary>
    /// Picking configurations. 
    /// </summary>
    public enum Styles
    {
        /// <summary>
        /// The node's shape (geometry) is used. 
        /// </summary>
        SHAPE = 0,
        /// <summary>
        /// The node's bounding box is used. 
        /// </summary>
        BOUNDING_BOX,
        /// <summary>
        /// The node is unpickable. 
        /// </summary>
        UNPICKABLE
    }

	#endregion

    /// <summary>
    /// Node's pick style. 
    /// </summary>
    public SoSFEnum style;

    /// <summary>
    /// Wraps the native field at byte offset 208 of the node as style. Nothing here checks that
    /// offset, so it must match the native layout.
    /// </summary>
    protected unsafe void InitializeManagedFields()
    {
		IntPtr al;
	IntPtr ao = m_HandleContainer.Handle;
	al = new System.IntPtr((void*)((byte*)ao.ToPointer()+208));
	style = new CYNOVIA.Inventor.Fields.SoSFEnum(al,SoNetBase.ConstructorCommand.CreateFromInstance);
	base.InitializeManagedFields();
    }

    /// <summary>
    /// For .NET use only. Do not use!
    /// </summary>
    /// <param name="c">Do not specify this arguemnt!</param>
    protected internal SoPickStyle(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c)
    : base(c)
    {
    }

    /// <summary>
    /// For .NET use only. Do not use!
    /// </summary>
	protected internal unsafe SoPickStyle(System.IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c)
	: base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
    {
		bool bSuccess = false;
		try
		{
		IntPtr al;
		void* p = obj.ToPointer();
		IntPtr ptr = new System.IntPtr((void*)p);
		// This must run before the field is built, because the field address is taken from
		// m_HandleContainer.Handle.
		SetUnmanagedHandle(ptr,false);
		IntPtr ao = m_HandleContainer.Handle;
		al = new System.IntPtr((void*)((byte*)ao.ToPointer()+208));
		style = new CYNOVIA.Inventor.Fields.SoSFEnum(al,SoNetBase.ConstructorCommand.CreateFromInstance);
			base.InitializeManagedFields( );
		bSuccess = true;
		}
		finally
		{
		// This is reached only when a step above threw. The exception still propagates after
		// MarkStateAsPrecached runs.
		if(!bSuccess)
			{
			MarkStateAsPrecached( );
			}
		}
    }
    /// <summary>
    /// May be used to delete underlying native object. After this call any use of the object or any other objects that use this one may cause unspecified behavior and data corruption, since all the references to underlying native object are no longer valid after this call.
    /// </summary>
    public void Delete()
    {
		// After this the GC will not call this object's finalizer, so the wrapper must not be used
		// again.
		GC.SuppressFinalize(this);
        FinalizeFailedConstruction();
    }
}
}
