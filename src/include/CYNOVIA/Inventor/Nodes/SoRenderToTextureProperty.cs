namespace CYNOVIA.Inventor.Nodes
{
using System;
using System.Runtime.InteropServices;

using CYNOVIA.Inventor.Components;
using CYNOVIA.Inventor.Fields;
using CYNOVIA.Inventor.Actions;

/// <summary>
/// SoRenderToTextureProperty renders a node list into a 2D texture.
/// </summary>
public class SoRenderToTextureProperty : SoNode
{
    
/// <summary>
/// Update policies used by the updatePolicy field.
/// </summary>
    public enum UpdatePolicies : int
    {
        /// <summary>
        /// The updatePolicy field stores these numbers, so keep each value, not just the name.
        /// </summary>
        EACH_FRAME = 0,
        WHEN_NEEDED = 1,
        ON_TRIGGER = 2
    }
    
/// <summary>
/// Buffer components rendered into the texture, used by the component field.
/// </summary>
    public enum Components : int
    {
        
/// <summary>
/// Render RGB_TRANSPARENCY color buffer 
/// </summary>
        RGB_TRANSPARENCY = 1,
        
/// <summary>
/// Render RGB color buffer 
/// </summary>
        RGB = 0,
        
/// <summary>
/// Render depth buffer 
/// </summary>
        DEPTH = 2
    }
/// <summary>
/// Nodes to render.
/// </summary>
public CYNOVIA.Inventor.Fields.SoMFNode node;
/// <summary>
/// Paths of the nodes to render.
/// </summary>
public CYNOVIA.Inventor.Fields.SoMFPath path;
/// <summary>
/// Chooses the rendering policy - EACH_FRAME, WHEN_NEEDED, ON_TRIGGER
/// </summary>
public CYNOVIA.Inventor.Fields.SoSFEnum updatePolicy;
/// <summary>
/// Background color of the rendering.
/// </summary>
public CYNOVIA.Inventor.Fields.SoSFColor backgroundColor;
/// <summary>
/// Size asked for the texture(width, height).
/// </summary>
public CYNOVIA.Inventor.Fields.SoSFVec2s size;
/// <summary>
/// Component rendered into the texture.
/// </summary>
public CYNOVIA.Inventor.Fields.SoSFEnum component;
/// <summary>
/// If updatePolicy is ON_TRIGGER, the trigger function must be called explicitally.
/// </summary>
public CYNOVIA.Inventor.Fields.SoSFTrigger trigger;
    
/// <summary>
/// These keep the managed wrappers handed to the native node alive while it may use them. Each is
/// freed on replacement or dispose.
/// </summary>
GCHandle m_setGraphicConfigTemplate_gct_StrongReference;
GCHandle m_setGLRenderAction_ra_StrongReference;

    
/// <summary>
/// Gets the graphic configuration template.
/// </summary>
/// <returns>
/// The graphic configuration template
/// </returns>
public unsafe SoGLGraphicConfigTemplate GetGraphicConfigTemplate ()
{
unsafe{
    global::SoGLGraphicConfigTemplate* __retVal=NativeMethods.SoRenderToTextureProperty_getGraphicConfigTemplate((global::SoRenderToTextureProperty*)m_HandleContainer.Handle.ToPointer());
if(__retVal == null) return null;
IntPtr __retValUnmanaged= new IntPtr((void*)__retVal);
// A null native pointer yields null.
return ((SoGLGraphicConfigTemplate)PanObjectManager.GetManagedObjectFor(__retValUnmanaged,typeof(SoGLGraphicConfigTemplate), false));        
    }}

    
/// <summary>
/// Sets the graphic configuration template.
/// </summary>
/// <param name="gct">
/// The graphic configuration template to use 
/// </param>
public unsafe void SetGraphicConfigTemplate (SoGLGraphicConfigTemplate gct)
{
    // The previous handle is freed first, so repeated calls never hold more than one.
    if(m_setGraphicConfigTemplate_gct_StrongReference.IsAllocated) m_setGraphicConfigTemplate_gct_StrongReference.Free();
    // With null, no reference is kept.
    if(null != gct) m_setGraphicConfigTemplate_gct_StrongReference=GCHandle.Alloc( gct);
unsafe{
    IntPtr __gctUnmanaged= GetUnmanagedHandle(gct);
    NativeMethods.SoRenderToTextureProperty_setGraphicConfigTemplate((global::SoRenderToTextureProperty*)m_HandleContainer.Handle.ToPointer(),(global::SoGLGraphicConfigTemplate*)__gctUnmanaged.ToPointer());    
    }}

    
/// <summary>
/// Sets the rendering context to share with.
/// </summary>
/// <param name="context">
/// The context handle
/// </param>
public unsafe void SetContextForSharing (IntPtr context)
{
unsafe{
    // The raw pointer is passed on as is and no reference is kept, so the context's lifetime stays
    // with the caller.
    void* _context=context.ToPointer();
    NativeMethods.SoRenderToTextureProperty_setContextForSharing((global::SoRenderToTextureProperty*)m_HandleContainer.Handle.ToPointer(),_context);    
    }}

// Constructors
protected internal SoRenderToTextureProperty (ConstructorCommand c)
: base(c)
{
}

/// <summary>
/// Wraps an existing native node. The failure hook runs if setting the handle or the fields throws,
/// and the exception is not swallowed.
/// </summary>
protected internal unsafe SoRenderToTextureProperty(IntPtr obj, ConstructorCommand c)
    : base(ConstructorCommand.DontCreateInstance)
{
    bool _boolRetValThrowHelper=false;
    try{
IntPtr _thisUnmanaged = new IntPtr(((void*)((global::SoRenderToTextureProperty*)obj.ToPointer())));
SetUnmanagedHandle(_thisUnmanaged, false); 
InitializeManagedFields();
_boolRetValThrowHelper=true;
}finally{
 if(!_boolRetValThrowHelper) RenderToTexturePropertyConstructionFailed();
}
}

    
/// <summary>
/// Sets the GLRenderAction used for rendering.
/// </summary>
/// <param name="ra">
/// The GLRenderAction used for rendering
/// </param>
public unsafe void SetGLRenderAction (SoGLRenderAction ra)
{
    // Same rule as SetGraphicConfigTemplate: release the old handle, then hold the new action
    // unless it is null.
    if(m_setGLRenderAction_ra_StrongReference.IsAllocated) m_setGLRenderAction_ra_StrongReference.Free();
    if(null != ra) m_setGLRenderAction_ra_StrongReference=GCHandle.Alloc( ra);
unsafe{
    IntPtr __raUnmanaged= GetUnmanagedHandle((CYNOVIA.Inventor.Actions.SoGLRenderAction)ra);
    NativeMethods.SoRenderToTextureProperty_setGLRenderAction((global::SoRenderToTextureProperty*)m_HandleContainer.Handle.ToPointer(),(global::SoGLRenderAction*)__raUnmanaged.ToPointer());    
    }}

    
/// <summary>
/// m_hasDispose guards the frees so both handles are released only on the first dispose. The base
/// runs every time.
/// </summary>
protected override void DisposeInternal(bool disposingManaged)
{
    if (!m_hasDispose)
    {
        if (m_setGLRenderAction_ra_StrongReference.IsAllocated) m_setGLRenderAction_ra_StrongReference.Free();
        if (m_setGraphicConfigTemplate_gct_StrongReference.IsAllocated) m_setGraphicConfigTemplate_gct_StrongReference.Free();
    }

    base.DisposeInternal(disposingManaged);
}

/// <summary>
/// Field wrappers over fixed byte offsets of the native node. For example, path at 276 is 68 bytes
/// after node at 208. The base fields come last.
/// </summary>
protected unsafe void InitializeManagedFields()
{
    IntPtr __unmanagedPtr;
    {IntPtr __newUnmanaged=m_HandleContainer.Handle;
    __unmanagedPtr=new IntPtr((void*)(((byte *)__newUnmanaged.ToPointer())+208));}
    node = new SoMFNode(__unmanagedPtr, ConstructorCommand.CreateFromInstance);

    {IntPtr __newUnmanaged=m_HandleContainer.Handle;
    __unmanagedPtr=new IntPtr((void*)(((byte *)__newUnmanaged.ToPointer())+276));}
    path = new SoMFPath(__unmanagedPtr, ConstructorCommand.CreateFromInstance);

    {IntPtr __newUnmanaged=m_HandleContainer.Handle;
    __unmanagedPtr=new IntPtr((void*)(((byte *)__newUnmanaged.ToPointer())+340));}
    updatePolicy = new SoSFEnum(__unmanagedPtr, ConstructorCommand.CreateFromInstance);

    {IntPtr __newUnmanaged=m_HandleContainer.Handle;
    __unmanagedPtr=new IntPtr((void*)(((byte *)__newUnmanaged.ToPointer())+392));}
    backgroundColor = new SoSFColor(__unmanagedPtr, ConstructorCommand.CreateFromInstance);

    {IntPtr __newUnmanaged=m_HandleContainer.Handle;
    __unmanagedPtr=new IntPtr((void*)(((byte *)__newUnmanaged.ToPointer())+436));}
    size = new SoSFVec2s(__unmanagedPtr, ConstructorCommand.CreateFromInstance);

    {IntPtr __newUnmanaged=m_HandleContainer.Handle;
    __unmanagedPtr=new IntPtr((void*)(((byte *)__newUnmanaged.ToPointer())+472));}
    component = new SoSFEnum(__unmanagedPtr, ConstructorCommand.CreateFromInstance);

    {IntPtr __newUnmanaged=m_HandleContainer.Handle;
    __unmanagedPtr=new IntPtr((void*)(((byte *)__newUnmanaged.ToPointer())+524));}
    trigger = new SoSFTrigger(__unmanagedPtr, ConstructorCommand.CreateFromInstance);

    base.InitializeManagedFields();
}

}
}
