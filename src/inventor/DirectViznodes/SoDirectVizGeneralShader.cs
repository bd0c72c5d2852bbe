/*
 * Wraps a shader node without adding members of its own. The IntPtr constructor attaches to an
 * existing native object and chains field setup to SoDirectVizShader. If that setup throws, it
 * calls __dtor, which suppresses finalization and runs FinalizeFailedConstruction.
 */
namespace CYNOVIA.Inventor.DirectViznodes
{
public class SoDirectVizGeneralShader : SoDirectVizShader
{
    protected void InitializeManagedFields ()        
    {
	base.InitializeManagedFields() ;
    }

	protected internal SoDirectVizGeneralShader (SoNetBase.ConstructorCommand c) : base(c)
    {
    }

    protected internal unsafe SoDirectVizGeneralShader (System.IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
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
