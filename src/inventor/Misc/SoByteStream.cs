/*
 * Wraps a native byte stream that converts a node or a path and reports a byte count and raw data.
 * The Convert overloads map binaryFormat to 1 or 0, and the overloads without the flag pass 1. The
 * public constructor builds the native object while holding SoNetBase.ConstructorMutex and then
 * attaches to it. Unconvert turns a stream into a new SoPathList under the same lock.
 */
namespace CYNOVIA.Inventor.Misc
{
public class SoByteStream : SoNetBase
{
    protected void InitializeManagedFields ()        
    {
    }

    public static unsafe CYNOVIA.Inventor.SoPathList Unconvert (CYNOVIA.Inventor.Misc.SoByteStream byteStream)
    {
	System.Threading.Monitor.Enter(SoNetBase.ConstructorMutex);
	try  {
	// A fresh SoPathList is filled by CopyFrom with what Module1.afxy returns for byteStream.
	CYNOVIA.Inventor.SoPathList __retVal  = new CYNOVIA.Inventor.SoPathList();
	__retVal.CopyFrom(Module1.afxy((global::SoByteStream*)SoNetBase.GetUnmanagedHandle(byteStream))) ;
	    return __retVal;
	}
	finally	{
	    System.Threading.Monitor.Exit(SoNetBase.ConstructorMutex);
	}
    }

    public unsafe System.UInt32 GetNumBytes ()
    {
	    return Module1.afxu((global::SoByteStream*)m_HandleContainer.Handle) ;
    }

    public unsafe void Convert (CYNOVIA.Inventor.SoPath path, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] System.Boolean binaryFormat) 
    {
	    Module1.afxx((global::SoByteStream*)m_HandleContainer.Handle, (global::SoPath*)CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(path), (binaryFormat ? 1 : 0)) ;
    }

    public unsafe void Convert (CYNOVIA.Inventor.Nodes.SoNode node, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] System.Boolean binaryFormat) 
    {
	    Module1.afxx((global::SoByteStream*)m_HandleContainer.Handle, (SoNode*)CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(node), (binaryFormat ? 1 : 0)) ;
    }

    public unsafe void Convert (CYNOVIA.Inventor.SoPath path) 
    {
	    Module1.afxx((global::SoByteStream*)m_HandleContainer.Handle, (global::SoPath*)CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(path), 1) ;
    }

    public unsafe void Convert (CYNOVIA.Inventor.Nodes.SoNode node) 
    {
	    Module1.afxx((global::SoByteStream*)m_HandleContainer.Handle, (SoNode*)CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(node), 1) ;
    }

    public unsafe System.UInt64 GetLongNumBytes ()
    {
	    return Module1.afxu((global::SoByteStream*)m_HandleContainer.Handle) ;
    }

	protected internal SoByteStream (SoNetBase.ConstructorCommand c) : base(c)
    {
    }

    protected internal unsafe SoByteStream (System.IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
    {
        bool constructorCalled = false ;
        try {
	this.SetUnmanagedHandle(new System.IntPtr(((void*)obj)), false);
	constructorCalled = true ;
        }
        finally {
            if (! constructorCalled)
		this.__dtor();
	}
    }

    public unsafe SoByteStream () : base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
        bool constructorCalled = false ;
        try {
	System.Threading.Monitor.Enter(SoNetBase.ConstructorMutex);
	// A 12-byte block comes from Module1.@new. When it is non-null, p goes to Module1.afxw, whose
	// result t becomes the handle.
	global::SoByteStream* p = (global::SoByteStream*)Module1.@new(12U);
	global::SoByteStream* t;
	// needManagedWrapper turns true on both branches, so the finally deletes p only when
	// Module1.afxw throws before the flag is set.
	bool needManagedWrapper = false ;
	try {
	if(p != null)	{
		t = Module1.afxw((global::SoByteStream*)p);
		needManagedWrapper = true ;
	}
	else	{
		t = null;
		needManagedWrapper = true ;
	}
	}
	catch	{
	    // On an exception, the mutex is released here before the rethrow and the finally then
	    // frees p. On success, the mutex is released after this block instead.
	    System.Threading.Monitor.Exit(SoNetBase.ConstructorMutex);
	    throw;
	}
	finally	{
		if (! needManagedWrapper)
		    Module1.delete((void*)p);
	}
	System.Threading.Monitor.Exit(SoNetBase.ConstructorMutex);
	// This passes true, where the IntPtr constructor passes false. If p was null, t is null, and
	// that null pointer becomes the handle.
	this.SetUnmanagedHandle(new System.IntPtr(t), true);
	constructorCalled = true ;
        }
	finally	{
            if (! constructorCalled)
		this.__dtor();
	}
    }


    public unsafe SbNativeByteArray GetData()
    {
	// Each call builds a new SbNativeByteArray around the pointer that Module1.afxz returns for
	// this stream.
	return new SbNativeByteArray((byte*)Module1.afxz((global::SoByteStream*)m_HandleContainer.Handle));
    }

    public  void __dtor()
    {
	System.GC.SuppressFinalize(this);
	this.FinalizeFailedConstruction() ;
    }
}
}
