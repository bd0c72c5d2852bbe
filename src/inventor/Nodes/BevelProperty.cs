/*
 * Wraps a native bevel property node by building managed wrappers over five fields at fixed byte
 * offsets in the native object. The base class then sets up its own fields. The nested Tests enum
 * holds bit flags.
 */
namespace CYNOVIA.Inventor.Nodes
{
public class SoBevelProperty : SoNode
{
    public enum Tests
    {
        /// <summary>
        /// COPLANAR_TEST, DUPLICATE_TEST and ORDERING_TEST are 1, 2 and 4, so any mix ORs to a
        /// distinct value, and ALL_TESTS is 1 | 2 | 4 = 7. For example, COPLANAR_TEST |
        /// ORDERING_TEST = 5.
        /// </summary>
        ALL_TESTS = 7,
        ORDERING_TEST = 4,
        DUPLICATE_TEST = 2,
        COPLANAR_TEST = 1
    }

    public CYNOVIA.Inventor.Fields.SoSFFloat angle ;
    public CYNOVIA.Inventor.Fields.SoSFFloat radius ;

    public CYNOVIA.Inventor.Fields.SoSFBool absoluteRadius ;
    public CYNOVIA.Inventor.Fields.SoSFBool vrmlOutput ;

    public CYNOVIA.Inventor.Fields.SoSFBitMask testsBeforeBevel ;

    protected unsafe void InitializeManagedFields ()        
    {
	
	// Each offset is added to the native handle's address, so these values must track the native
	// class layout; a wrong offset would wrap unrelated memory.
	this.angle = new CYNOVIA.Inventor.Fields.SoSFFloat(new System.IntPtr(((System.Byte*)m_HandleContainer.Handle) + 208), SoNetBase.ConstructorCommand.CreateFromInstance) ;

	this.radius = new CYNOVIA.Inventor.Fields.SoSFFloat(new System.IntPtr(((System.Byte*)m_HandleContainer.Handle) + 244), SoNetBase.ConstructorCommand.CreateFromInstance) ;
	
	this.absoluteRadius = new CYNOVIA.Inventor.Fields.SoSFBool(new System.IntPtr(((System.Byte*)m_HandleContainer.Handle) + 280), SoNetBase.ConstructorCommand.CreateFromInstance) ;
	this.vrmlOutput = new CYNOVIA.Inventor.Fields.SoSFBool(new System.IntPtr(((System.Byte*)m_HandleContainer.Handle) + 316), SoNetBase.ConstructorCommand.CreateFromInstance) ;
	
	this.testsBeforeBevel = new CYNOVIA.Inventor.Fields.SoSFBitMask(new System.IntPtr(((System.Byte*)m_HandleContainer.Handle) + 352), SoNetBase.ConstructorCommand.CreateFromInstance) ;
	// The base fields are set up only after all five wrappers here exist.
	base.InitializeManagedFields() ;
    }

	protected internal SoBevelProperty (SoNetBase.ConstructorCommand c) : base(c)
    {
    }

    protected internal unsafe SoBevelProperty (System.IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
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
