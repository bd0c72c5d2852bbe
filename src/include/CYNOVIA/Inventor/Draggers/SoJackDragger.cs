namespace CYNOVIA.Inventor.Draggers
{
using System;

using CYNOVIA.Inventor.Fields;
using CYNOVIA.Inventor.Nodekits;


/// <summary>
/// A dragger with rotation, translation and scale factor outputs.
/// </summary>
public class SoJackDragger : SoDragger
{
/// <summary>
/// The output value of the type of the field field(called rotation);
/// </summary>
public CYNOVIA.Inventor.Fields.SoSFRotation rotation;
/// <summary>
/// The output value of the type of the field field (called translation).
/// </summary>
public CYNOVIA.Inventor.Fields.SoSFVec3f translation;
/// <summary>
/// The output value of the type of the field field (called scaleFactor).
/// </summary>
public CYNOVIA.Inventor.Fields.SoSFVec3f scaleFactor;
/// <summary>
/// Wraps each output field at a fixed byte offset inside the native dragger. The offsets must match
/// the native layout exactly. The base fields are wrapped only after these.
/// </summary>
protected unsafe void InitializeManagedFields()
{
    IntPtr __unmanagedPtr;
    {IntPtr __newUnmanaged=m_HandleContainer.Handle;
    __unmanagedPtr=new IntPtr((void*)(((byte *)__newUnmanaged.ToPointer())+1604));}
    rotation = new SoSFRotation(__unmanagedPtr, ConstructorCommand.CreateFromInstance);

    {IntPtr __newUnmanaged=m_HandleContainer.Handle;
    // 48 bytes past rotation (1652 - 1604).
    __unmanagedPtr=new IntPtr((void*)(((byte *)__newUnmanaged.ToPointer())+1652));}
    translation = new SoSFVec3f(__unmanagedPtr, ConstructorCommand.CreateFromInstance);

    {IntPtr __newUnmanaged=m_HandleContainer.Handle;
    __unmanagedPtr=new IntPtr((void*)(((byte *)__newUnmanaged.ToPointer())+1696));}
    scaleFactor = new SoSFVec3f(__unmanagedPtr, ConstructorCommand.CreateFromInstance);

    base.InitializeManagedFields();
}

// Constructors
protected internal SoJackDragger (ConstructorCommand c)
: base(c)
{
}

/// <summary>
/// Wraps an existing native dragger. If any step throws, the flag stays false and the failure hook
/// runs before the exception propagates.
/// </summary>
protected internal unsafe SoJackDragger(IntPtr obj, ConstructorCommand c)
    : base(ConstructorCommand.DontCreateInstance)
{
    bool _boolRetValThrowHelper=false;
    try{
IntPtr _thisUnmanaged = new IntPtr(((void*)((global::SoJackDragger*)obj.ToPointer())));
SetUnmanagedHandle(_thisUnmanaged, false); 
InitializeManagedFields();
_boolRetValThrowHelper=true;
}finally{
 if(!_boolRetValThrowHelper) JackDraggerConstructionFailed();
}
}

    
/// <summary>
/// Returns a nodekit's catalog for all the instances of the class
/// </summary>
/// <returns>
/// A pointer to a SoNodekitCatalog, defining this node's nodekit catalog
/// </returns>
public static unsafe SoNodekitCatalog GetClassNodekitCatalog ()
{
    // Serialised with every other call that takes the shared constructor mutex.
    lock(SoNetBase.ConstructorMutex){
unsafe{
    global::SoNodekitCatalog* __retVal=NativeMethods.SoJackDragger_getClassNodekitCatalog();
// A null native catalog yields null instead of a wrapper.
if(__retVal == null) return null;
IntPtr __retValUnmanaged= new IntPtr((void*)__retVal);
return ((SoNodekitCatalog)PanObjectManager.GetManagedObjectFor(__retValUnmanaged,typeof(SoNodekitCatalog)));        
    }}}
}
}
