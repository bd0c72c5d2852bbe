/*
 * Wraps a native VRML line set node, exposing coord and color as node fields and vertexCount as a
 * multi-value integer field. InitializeManagedFields builds each wrapper at a fixed byte offset
 * from the native handle, before the base sets up inherited fields. The IntPtr constructor
 * attaches to an existing object and calls __dtor if that setup throws.
 */
namespace CYNOVIA.Inventor.VRMLnodes
{
public class SoVRMLLineSet : SoVRMLNode
{
    public CYNOVIA.Inventor.Fields.SoSFNode coord ;
    public CYNOVIA.Inventor.Fields.SoSFNode color ;

    public CYNOVIA.Inventor.Fields.SoMFInt32 vertexCount ;


    protected unsafe void InitializeManagedFields ()        
    {
	
	// Each wrapper reads the native field at the handle plus its offset, so the offsets must match
	// the native layout.
	this.coord = new CYNOVIA.Inventor.Fields.SoSFNode(new System.IntPtr(((System.Byte*)m_HandleContainer.Handle) + 244), SoNetBase.ConstructorCommand.CreateFromInstance) ;

	this.color = new CYNOVIA.Inventor.Fields.SoSFNode(new System.IntPtr(((System.Byte*)m_HandleContainer.Handle) + 280), SoNetBase.ConstructorCommand.CreateFromInstance) ;

	this.vertexCount = new CYNOVIA.Inventor.Fields.SoMFInt32(new System.IntPtr(((System.Byte*)m_HandleContainer.Handle) + 316), SoNetBase.ConstructorCommand.CreateFromInstance) ;

	base.InitializeManagedFields() ;
    }

	protected internal SoVRMLLineSet (SoNetBase.ConstructorCommand c) : base(c)
    {
    }

    protected internal unsafe SoVRMLLineSet (System.IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
    {
        bool constructorCalled = false ;
        try {
	this.SetUnmanagedHandle(new System.IntPtr(((void*)obj)), false);

	this.InitializeManagedFields() ;
	constructorCalled = true ;
        }
        finally {
            if (! constructorCalled)
		this.__dtor();
	}
    }

    public  void __dtor()
    {
	System.GC.SuppressFinalize(this);
	this.FinalizeFailedConstruction() ;
    }
}
}
