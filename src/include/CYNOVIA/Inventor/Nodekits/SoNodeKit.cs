/*
 * Wraps the native node-kit library's setup and teardown as static calls, each forwarded to a
 * native function while holding SoNetBase.ConstructorMutex, so none of them overlaps with another
 * call taking that lock; the IntPtr constructor attaches the managed object to an existing native
 * instance.
 */
namespace CYNOVIA.Inventor.Nodekits
{
using System;

using CYNOVIA.Inventor.Fields;


public class SoNodeKit : SoNetBase
{
protected void InitializeManagedFields()
{
}

    public static void ThreadInit ()
    {
        lock(SoNetBase.ConstructorMutex){
unsafe{
    NativeMethods.SoNodeKit_threadInit();
    }}}

    public static void ThreadFinish ()
    {
        lock(SoNetBase.ConstructorMutex){
unsafe{
    NativeMethods.SoNodeKit_threadFinish();
    }}}

    public static bool IsInitialized ()
    {
        lock(SoNetBase.ConstructorMutex){
unsafe{
    // The native result 0 maps to false and any other value to true, so a return of 2 gives true.
    int ___retVal; if(NativeMethods.SoNodeKit_isInitialized() == 0) ___retVal = 0; else ___retVal=1; bool __retVal=(___retVal != 0);
    return __retVal;
    }}}

    public static void Init ()
    {
        lock(SoNetBase.ConstructorMutex){
unsafe{
    NativeMethods.SoNodeKit_init();
    }}}

    public static void Finish ()
    {
        lock(SoNetBase.ConstructorMutex){
unsafe{
    NativeMethods.SoNodeKit_finish();
    }}}

// Constructors
protected internal SoNodeKit (SoNetBase.ConstructorCommand c)
: base(c)
{
}

protected internal unsafe SoNodeKit(IntPtr obj, ConstructorCommand c)
    : base(ConstructorCommand.DontCreateInstance)
{
    bool _boolRetValThrowHelper=false;
    try{
IntPtr _thisUnmanaged = new IntPtr(((void*)((global::SoNodeKit*)obj.ToPointer())));
SetUnmanagedHandle(_thisUnmanaged, false); 
_boolRetValThrowHelper=true;
}finally{
 if(!_boolRetValThrowHelper) NodeKitConstructionFailed();
}
}

}
}
