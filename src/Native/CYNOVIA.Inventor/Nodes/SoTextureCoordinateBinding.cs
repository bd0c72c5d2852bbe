namespace CYNOVIA.Inventor.Nodes
{
using System;
using CYNOVIA.Inventor.Fields;

/// <summary>
/// Sets the texture coordinate binding mode. 
/// 	Each texture coordinate may be associated with (or bound to) parts of a shape using one of several different binding mode values. 
/// </summary>
public class SoTextureCoordinateBinding : SoNode
{
	#region Enums

    /// <summary>
    /// Texture coordinate binding modes.
    /// </summary>
    public enum Bindings
    {
        /// <summary>
        /// Use the shape's default binding. 
        /// </summary>
        DEFAULT = PER_VERTEX_INDEXED,

        /// <summary>
        /// One texture coordinate for each vertex. 
        /// </summary>
        PER_VERTEX = 2,

        /// <summary>
        /// Indexed values use texture coordinate values. 
        /// </summary>
        PER_VERTEX_INDEXED = 3
    }

	#endregion

    /// <summary>
    /// Texture coordinate binding.  
    /// </summary>
    public SoSFEnum value;

    /// <summary>
    /// Wraps the native field at byte offset 208 as value. Bindings.DEFAULT equals
    /// PER_VERTEX_INDEXED (both are 3), so a value read back never shows a distinct DEFAULT.
    /// </summary>
    protected unsafe void InitializeManagedFields()
    {
		IntPtr a;
	IntPtr a3 = m_HandleContainer.Handle;
	a = new System.IntPtr((void*)((byte*)a3.ToPointer()+208));
	value = new CYNOVIA.Inventor.Fields.SoSFEnum(a,SoNetBase.ConstructorCommand.CreateFromInstance);
	base.InitializeManagedFields();
    }

    /// <summary>
    /// For .NET use only. Do not use!
    /// </summary>
    /// <param name="c">Do not specify this arguemnt!</param>
    protected internal SoTextureCoordinateBinding(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c)
    : base(c)
    {
    }

    /// <summary>
    /// For .NET use only. Do not use!
    /// </summary>
	protected internal unsafe SoTextureCoordinateBinding(System.IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c)
	: base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
    {
		bool bSuccess = false;
		try
		{
		IntPtr a;
		void* p = obj.ToPointer();
		IntPtr ptr = new System.IntPtr((void*)p);
		// The handle must be set first, because the next lines compute the field address from it.
		SetUnmanagedHandle(ptr,false);
		IntPtr a3 = m_HandleContainer.Handle;
		// This uses the same offset as InitializeManagedFields, so the two must be kept in step.
		a = new System.IntPtr((void*)((byte*)a3.ToPointer()+208));
		value = new CYNOVIA.Inventor.Fields.SoSFEnum(a,SoNetBase.ConstructorCommand.CreateFromInstance);
			base.InitializeManagedFields( );
		bSuccess = true;
		}
		finally
		{
		// This runs only when the try block threw. The exception is rethrown after
		// MarkStateAsPrecached.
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
		// Finalization is suppressed first, so the GC does not call this wrapper's finalizer
		// later.
		GC.SuppressFinalize(this);
        FinalizeFailedConstruction();
    }
}
}
