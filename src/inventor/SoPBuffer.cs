/*
 * Specializes the render-to-buffer wrapper with its own static availability checks through
 * Module1.afzk, hiding the base IsAvailable overloads with new. Because these methods are static,
 * the class named in the call decides which check runs: SoPBuffer.IsAvailable() uses afzk, while
 * SoGLRenderToBuffer.IsAvailable() uses aeru.
 */
namespace CYNOVIA.Inventor
{
public class SoPBuffer : SoGLRenderToBuffer
{
    protected  new void InitializeManagedFields ()        
    {
	
	base.InitializeManagedFields() ;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public static unsafe new System.Boolean IsAvailable()
    {
	return Module1.afzk((void*)new System.IntPtr((void*)0)) != 0;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public static unsafe new System.Boolean IsAvailable(System.IntPtr display)
    {
	System.Threading.Monitor.Enter(SoNetBase.ConstructorMutex);
	try  {	
	// ConstructorMutex is held around the native call, and any nonzero result is true.
	return Module1.afzk((void*)display) != 0;
	}
	finally	{
	    System.Threading.Monitor.Exit(SoNetBase.ConstructorMutex);
	}
    }

	protected internal SoPBuffer (SoNetBase.ConstructorCommand c) : base(c)
    {
    }

    protected internal unsafe SoPBuffer (System.IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
    {
        bool constructorCalled = false ;
        try {
	// Attaches to the existing native object at obj before the chained field setup runs.
	this.SetUnmanagedHandle(new System.IntPtr(((void*)obj)), false);
	
	this.InitializeManagedFields() ;
	constructorCalled = true ;
        }
        finally {
            if (! constructorCalled)
		base.__dtor();
	}
    }

    public  new void __dtor()
    {
	System.GC.SuppressFinalize(this);
	this.FinalizeFailedConstruction() ;
    }
}
}
