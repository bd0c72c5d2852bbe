/*
 * Wraps a native render-to-buffer object. The static IsAvailable and CreateInstance ask native
 * code whether such an object can be made and build one, returning a managed wrapper or null.
 * Instances only forward ShareCurrentContext. A GCHandle for a graphic config template is freed
 * during disposal, and the nested enums list texture targets, formats and cube map faces by
 * integer value.
 */
namespace CYNOVIA.Inventor
{
public class SoGLRenderToBuffer : SoNetBase
{
    private System.Runtime.InteropServices.GCHandle m_setGraphicConfigTemplate_gTemplate_StrongReference ;
    
    protected override  void DisposeInternal ([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] System.Boolean disposingManaged)
    {
	// The template handle is freed only when m_hasDispose is false and the handle is allocated;
	// base.DisposeInternal always runs afterwards.
	if (! m_hasDispose && m_setGraphicConfigTemplate_gTemplate_StrongReference.IsAllocated)
	{
	    m_setGraphicConfigTemplate_gTemplate_StrongReference.Free() ;
	}
	    base.DisposeInternal(disposingManaged) ;
    }


    protected void InitializeManagedFields ()        
    {
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public static unsafe System.Boolean IsAvailable()
    {
	// This passes a null pointer as the display and, unlike the overload that takes a display,
	// does not take ConstructorMutex.
	return Module1.aeru((void*)new System.IntPtr((void*)0)) != 0;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public static unsafe System.Boolean IsAvailable(System.IntPtr display)
    {
	System.Threading.Monitor.Enter(SoNetBase.ConstructorMutex);
	try  {
	// Any nonzero native result means true.
	return Module1.aeru((void*)display) != 0;
	}
	finally	{
	    System.Threading.Monitor.Exit(SoNetBase.ConstructorMutex);
	}
    }
    public static unsafe CYNOVIA.Inventor.SoGLRenderToBuffer CreateInstance ([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] System.Boolean forcePbuffer)
    {
	System.Threading.Monitor.Enter(SoNetBase.ConstructorMutex);
	try  {
	    // A null native result returns null, and the finally still releases the mutex on that
	    // early return.
	    global::SoGLRenderToBuffer* b = Module1.aerv(forcePbuffer);
	    if (b == null)
		return null;
	    // This lookup passes a third argument, false, which the other wrapper lookups shown here
	    // omit.
	    return (CYNOVIA.Inventor.SoGLRenderToBuffer)PanObjectManager.GetManagedObjectFor(new System.IntPtr(b), typeof(CYNOVIA.Inventor.SoGLRenderToBuffer), false);
	}
	finally	{
	    System.Threading.Monitor.Exit(SoNetBase.ConstructorMutex);
	}
    }

    public unsafe void ShareCurrentContext ()
    {
	    Module1.aert((global::SoGLRenderToBuffer*)m_HandleContainer.Handle) ;
	}
	protected internal SoGLRenderToBuffer (SoNetBase.ConstructorCommand c) : base(c)
    {
    }

    protected internal unsafe SoGLRenderToBuffer (System.IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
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
    public  void __dtor()
    {
	System.GC.SuppressFinalize(this);
	this.FinalizeFailedConstruction() ;
    }
    public enum TextureTargets
    {
        TEXTURE_RECTANGLE = 4,
        TEXTURE_CUBE_MAP = 3,
        TEXTURE_3D = 2,
        TEXTURE_2D = 1,
        TEXTURE_1D = 0
    }

    public enum TextureFormats
    {
        TEXTURE_UNKNOW = 10,
        TEXTURE_STENCIL_INDEX = 9,
        TEXTURE_STENCIL_INDEX8 = 8,
        TEXTURE_RGBA_FLOAT32 = 7,
        TEXTURE_RGB_FLOAT32 = 6,
        TEXTURE_RGBA_FLOAT16 = 5,
        TEXTURE_RGB_FLOAT16 = 4,
        TEXTURE_DEPTH_RGBA = 3,
        TEXTURE_DEPTH = 2,
        TEXTURE_RGBA = 1,
        TEXTURE_RGB = 0
    }

    public enum CubeMapTextureFaces
    {
        /// <summary>
        /// Positive faces come first in X, Y, Z order, then the negative ones, so face = axis +
        /// (negative ? 3 : 0) with X=0, Y=1, Z=2. For example, NEGATIVE_Y is 1 + 3 = 4.
        /// </summary>
        TEXTURE_CUBE_MAP_NEGATIVE_Z = 5,
        TEXTURE_CUBE_MAP_NEGATIVE_Y = 4,
        TEXTURE_CUBE_MAP_NEGATIVE_X = 3,
        TEXTURE_CUBE_MAP_POSITIVE_Z = 2,
        TEXTURE_CUBE_MAP_POSITIVE_Y = 1,
        TEXTURE_CUBE_MAP_POSITIVE_X = 0
    }

}
}
