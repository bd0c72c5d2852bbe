namespace CYNOVIA.Inventor.Elements
{
using System;

using CYNOVIA.Inventor.Misc;


/// <summary>
/// Class SoAnnoText3FontSizeHintElement
/// </summary>
public class SoAnnoText3FontSizeHintElement : SoInt32Element
{

/// <summary>
/// AnnoText Font size hints
/// </summary>
    public enum FontSizeHints : int
    {
        
/// <summary>
/// Simple font size handling
/// </summary>
        ANNOTATION = 0,
        
/// <summary>
/// Fit text vector size
/// </summary>
        FIT_TEXT_VECTOR = 1
    }
protected void InitializeManagedFields()
{
    base.InitializeManagedFields();
}

    
/// <summary>
/// Gets the current hint from the specified state.
/// </summary>
/// <param name="state">
/// A Graphic context 
/// </param>
/// <returns>
/// The font size hint
/// </returns>
public static unsafe FontSizeHints Get (SoState state)
{
    lock(SoNetBase.ConstructorMutex){
unsafe{
    IntPtr __stateUnmanaged= GetUnmanagedHandle((CYNOVIA.Inventor.Misc.SoState)state);
    // The native int is cast without a range check, so a value other than 0 or 1 comes back as an
    // undefined FontSizeHints value.
    FontSizeHints __retVal=(FontSizeHints)NativeMethods.SoAnnoText3FontSizeHintElement_get((global::SoState*)__stateUnmanaged.ToPointer());
    return __retVal;
    }}}

    
/// <summary>
/// Gets the default hint
/// </summary>
/// <returns>
/// The default font size hint
/// </returns>
public static SoAnnoText3FontSizeHintElement.FontSizeHints GetDefault ()
{
    lock(SoNetBase.ConstructorMutex){
unsafe{
    // Same unchecked cast as in Get.
    SoAnnoText3FontSizeHintElement.FontSizeHints __retVal=(FontSizeHints)NativeMethods.SoAnnoText3FontSizeHintElement_getDefault();
    return __retVal;
    }}}

    
/// <summary>
/// Set the current hint in the specified state to the specified value.
/// </summary>
/// <param name="state">
/// A Graphic context 
/// </param>
/// <param name="hint">
/// The font size hint
/// </param>
public static unsafe void Set (SoState state, CYNOVIA.Inventor.Elements.SoAnnoText3FontSizeHintElement.FontSizeHints hint)
{
    lock(SoNetBase.ConstructorMutex){
unsafe{
    IntPtr __stateUnmanaged= GetUnmanagedHandle((CYNOVIA.Inventor.Misc.SoState)state);
    // The enum travels as its Int32 value, so ANNOTATION is 0 and FIT_TEXT_VECTOR is 1 on the
    // native side.
    NativeMethods.SoAnnoText3FontSizeHintElement_set((global::SoState*)__stateUnmanaged.ToPointer(),(Int32)hint);    
    }}}

// Constructors
protected internal SoAnnoText3FontSizeHintElement (ConstructorCommand c)
: base(c)
{
}

/// <summary>
/// The flag turns true only after the handle and fields are set. Otherwise the failure hook runs,
/// and the exception still propagates.
/// </summary>
protected internal unsafe SoAnnoText3FontSizeHintElement(IntPtr obj, ConstructorCommand c)
    : base(ConstructorCommand.DontCreateInstance)
{
    bool _boolRetValThrowHelper=false;
    try{
IntPtr _thisUnmanaged = new IntPtr(((void*)((global::SoAnnoText3FontSizeHintElement*)obj.ToPointer())));
SetUnmanagedHandle(_thisUnmanaged, false); 
InitializeManagedFields();
_boolRetValThrowHelper=true;
}finally{
 if(!_boolRetValThrowHelper) AnnoText3FontSizeHintElementConstructionFailed();
}
}

}
}
