/*
 * Wraps a native rotate dragger, exposing its rotation field and a sphere projector that is passed
 * to native code by handle. SetProjector pins the managed projector with a GCHandle until the
 * projector is replaced or DisposeInternal frees the handle. GetProjector maps the native pointer
 * back to a managed wrapper. The static catalog lookup runs under SoNetBase.ConstructorMutex.
 */
namespace CYNOVIA.Inventor.Draggers
{
public class SoRotateSphericalDragger : SoDragger
{
    public CYNOVIA.Inventor.Fields.SoSFRotation rotation ;
    
    /// <summary>
    /// Holds the projector last passed to SetProjector; the garbage collector can't reclaim that
    /// object while this normal GCHandle is allocated.
    /// </summary>
    private System.Runtime.InteropServices.GCHandle m_setProjector_p_StrongReference ;

    protected override  void DisposeInternal ([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] System.Boolean disposingManaged)
    {
	// The handle is freed only when m_hasDispose is false and the handle is still allocated;
	// base.DisposeInternal runs in every case.
	if (! m_hasDispose && m_setProjector_p_StrongReference.IsAllocated)
	{
	    m_setProjector_p_StrongReference.Free() ;
	}
	    base.DisposeInternal(disposingManaged) ;
    }

    protected unsafe void InitializeManagedFields ()        
    {
	
	// The field wrapper points at a fixed byte offset inside the native dragger, so the offset
	// must match the native object layout.
	this.rotation = new CYNOVIA.Inventor.Fields.SoSFRotation(new System.IntPtr(((System.Byte*)m_HandleContainer.Handle) + 1640), SoNetBase.ConstructorCommand.CreateFromInstance) ;
	base.InitializeManagedFields() ;
    }

    public unsafe CYNOVIA.Inventor.Projectors.SbSphereProjector GetProjector()
    {
	SbSphereProjector* p = Module1.aiyk((global::SoRotateSphericalDragger*)m_HandleContainer.Handle);
	// A null native projector returns null without asking PanObjectManager for a wrapper.
	if (p == null)
		return null;
	return (CYNOVIA.Inventor.Projectors.SbSphereProjector)PanObjectManager.GetManagedObjectFor(new System.IntPtr(p), typeof(CYNOVIA.Inventor.Projectors.SbSphereProjector));
    }

    public static unsafe CYNOVIA.Inventor.Nodekits.SoNodekitCatalog GetClassNodekitCatalog()
    {
	System.Threading.Monitor.Enter(SoNetBase.ConstructorMutex);
	try  {
	    SoNodekitCatalog* b = Module1.aiyl();
	    if (b == null)
		return null;
	    return (CYNOVIA.Inventor.Nodekits.SoNodekitCatalog)PanObjectManager.GetManagedObjectFor(new System.IntPtr(b), typeof(CYNOVIA.Inventor.Nodekits.SoNodekitCatalog));
	}
	finally	{
	    System.Threading.Monitor.Exit(SoNetBase.ConstructorMutex);
	}
    }

    public unsafe void SetProjector (CYNOVIA.Inventor.Projectors.SbSphereProjector p) 
    {
	// Freeing the previous handle first means repeated calls hold at most one projector. A null p
	// leaves no handle allocated but still goes to native code.
	if (m_setProjector_p_StrongReference.IsAllocated)
	{
	    m_setProjector_p_StrongReference.Free() ;
	}

	if (p != null)
	{
	    m_setProjector_p_StrongReference = System.Runtime.InteropServices.GCHandle.Alloc(p);
	}

	Module1.aiyn((global::SoRotateSphericalDragger*)m_HandleContainer.Handle, (SbSphereProjector*)SoNetBase.GetUnmanagedHandle(p)) ;
    }

	protected internal SoRotateSphericalDragger (SoNetBase.ConstructorCommand c) : base(c)
    {
    }

    protected internal unsafe SoRotateSphericalDragger (System.IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
    {
        bool constructorCalled = false ;
        try {
	this.SetUnmanagedHandle(new System.IntPtr(((void*)obj)), false);

	// Repeats InitializeManagedFields inline: rotation is set before the base fields, in the same
	// order as that method.
	this.rotation = new CYNOVIA.Inventor.Fields.SoSFRotation(new System.IntPtr(((System.Byte*)m_HandleContainer.Handle) + 1640), SoNetBase.ConstructorCommand.CreateFromInstance) ;

	base.InitializeManagedFields() ;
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
	this.Finalize() ;
    }
}
}
