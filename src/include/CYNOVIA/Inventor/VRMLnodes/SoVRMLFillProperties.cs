/*
 * Exposes the four fields of a native fill-properties node as managed field wrappers, each bound
 * to memory inside the native object. The IntPtr constructor attaches to an existing native
 * instance and then builds the field wrappers; if either step throws, the finally block reports
 * the failure through VRMLFillPropertiesConstructionFailed.
 */
namespace CYNOVIA.Inventor.VRMLnodes
{
using System;

using CYNOVIA.Inventor.Fields;


public class SoVRMLFillProperties : SoVRMLNode
{
public CYNOVIA.Inventor.Fields.SoSFBool filled;
public CYNOVIA.Inventor.Fields.SoSFBool hatched;
public CYNOVIA.Inventor.Fields.SoSFColor hatchColor;
public CYNOVIA.Inventor.Fields.SoSFInt32 hatchStyle;
protected unsafe void InitializeManagedFields()
{
    IntPtr __unmanagedPtr;
    {IntPtr __newUnmanaged=m_HandleContainer.Handle;
    // Each wrapper points at a fixed byte offset from the native object's start, so a handle at
    // 0x1000 puts filled at 0x10F4; these offsets must match the native object's layout.
    __unmanagedPtr=new IntPtr((void*)(((byte *)__newUnmanaged.ToPointer())+244));}
    filled = new SoSFBool(__unmanagedPtr, ConstructorCommand.CreateFromInstance);

    {IntPtr __newUnmanaged=m_HandleContainer.Handle;
    __unmanagedPtr=new IntPtr((void*)(((byte *)__newUnmanaged.ToPointer())+280));}
    hatched = new SoSFBool(__unmanagedPtr, ConstructorCommand.CreateFromInstance);

    {IntPtr __newUnmanaged=m_HandleContainer.Handle;
    __unmanagedPtr=new IntPtr((void*)(((byte *)__newUnmanaged.ToPointer())+316));}
    hatchColor = new SoSFColor(__unmanagedPtr, ConstructorCommand.CreateFromInstance);

    {IntPtr __newUnmanaged=m_HandleContainer.Handle;
    __unmanagedPtr=new IntPtr((void*)(((byte *)__newUnmanaged.ToPointer())+360));}
    hatchStyle = new SoSFInt32(__unmanagedPtr, ConstructorCommand.CreateFromInstance);

    // The base class sets up its own fields after this class's four are bound.
    base.InitializeManagedFields();
}

// Constructors
protected internal SoVRMLFillProperties (ConstructorCommand c)
: base(c)
{
}

protected internal unsafe SoVRMLFillProperties(IntPtr obj, ConstructorCommand c)
    : base(ConstructorCommand.DontCreateInstance)
{
    bool _boolRetValThrowHelper=false;
    try{
IntPtr _thisUnmanaged = new IntPtr(((void*)((global::SoVRMLFillProperties*)obj.ToPointer())));
SetUnmanagedHandle(_thisUnmanaged, false); 
InitializeManagedFields();
_boolRetValThrowHelper=true;
}finally{
 if(!_boolRetValThrowHelper) VRMLFillPropertiesConstructionFailed();
}
}

}
}
