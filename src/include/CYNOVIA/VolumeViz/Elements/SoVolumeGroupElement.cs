namespace CYNOVIA.VolumeViz.Elements
{
using System;

using CYNOVIA.Inventor;
using CYNOVIA.Inventor.Misc;

using CYNOVIA.Inventor.Nodes;
using CYNOVIA.VolumeViz.Nodes;
using CYNOVIA.Inventor.Elements;


/// <summary>
/// Class SoVolumeGroupElement
/// </summary>
public class SoVolumeGroupElement : SoReplacedElement
{
/// <summary>
/// Only the base fields exist to wrap.
/// </summary>
protected void InitializeManagedFields()
{
    base.InitializeManagedFields();
}

    
/// <summary>
/// Set the current volume group.
/// </summary>
/// <param name="state">
/// The current Inventor context
/// </param>
/// <param name="node">
/// The SoNode setting the SoVolumeGroup using this method
/// </param>
/// <param name="VolumeGroupNode">
/// The SoVolumeGroup we want to apply
/// </param>
    public static unsafe void Set (SoState state, SoNode node, SoVolumeGroup VolumeGroupNode)
    {
        lock(SoNetBase.ConstructorMutex){
unsafe{
    // All three handles are resolved before the native call, inside the shared constructor mutex.
    IntPtr __stateUnmanaged= GetUnmanagedHandle((CYNOVIA.Inventor.Misc.SoState)state); IntPtr __nodeUnmanaged= GetUnmanagedHandle((CYNOVIA.Inventor.Nodes.SoNode)node); IntPtr __VolumeGroupNodeUnmanaged= GetUnmanagedHandle((CYNOVIA.VolumeViz.Nodes.SoVolumeGroup)VolumeGroupNode);
    NativeMethods.SoVolumeGroupElement_set((global::SoState*)__stateUnmanaged.ToPointer(), (global::SoNode*)__nodeUnmanaged.ToPointer(), (global::SoVolumeGroup*)__VolumeGroupNodeUnmanaged.ToPointer());    
    }}}

// Constructors
protected internal SoVolumeGroupElement (SoNetBase.ConstructorCommand c)
: base(c)
{
}

/// <summary>
/// Wraps an existing native element. The failure hook runs if setting the handle or the fields
/// throws, and the exception still propagates.
/// </summary>
protected internal unsafe SoVolumeGroupElement(IntPtr obj, ConstructorCommand c)
    : base(ConstructorCommand.DontCreateInstance)
{
    bool _boolRetValThrowHelper=false;
    try{
IntPtr _thisUnmanaged = new IntPtr(((void*)((global::SoVolumeGroupElement*)obj.ToPointer())));
SetUnmanagedHandle(_thisUnmanaged, false); 

InitializeManagedFields();
_boolRetValThrowHelper=true;
}finally{
 if(!_boolRetValThrowHelper) VolumeGroupElementConstructionFailed();
}
}

}
}
