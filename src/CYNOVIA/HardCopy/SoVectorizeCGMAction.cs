/*
 * Wraps a native CGM vectorize action for managed callers. The pointer constructor binds an
 * existing native instance: it stores the handle, then wires the inherited fields.
 * GetCGMVectorOutput calls native code through that stored handle and maps the returned native
 * pointer back to a managed SoCGMVectorOutput through the object manager, so the handle must be
 * set first.
 */
namespace CYNOVIA.HardCopy
{
using System;

  public partial class SoVectorizeCGMAction : SoVectorizeAction
  {
    protected override void InitializeManagedFields()
    {
        base.InitializeManagedFields();
    }

    public unsafe CYNOVIA.HardCopy.SoCGMVectorOutput GetCGMVectorOutput()
    {

        unsafe
        {    IntPtr __a;
        // The native call gets the instance pointer from m_HandleContainer.Handle. A null result
        // is returned as null and is not wrapped.
        IntPtr __retIntPtr;global::SoCGMVectorOutput* __ret = global::Module1.InventorNet_SoVectorizeCGMAction_GetCGMVectorOutput((global::SoVectorizeCGMAction *)(__a = m_HandleContainer.Handle).ToPointer());
        if (__ret == null)
                    return null;
                    IntPtr __retObjIntPtr;
    __retObjIntPtr = new IntPtr((void*)__ret);

                unsafe 
                {
                    // PanObjectManager finds or builds the managed wrapper for this native
                    // address, typed as SoCGMVectorOutput.
                    return (CYNOVIA.HardCopy.SoCGMVectorOutput) CYNOVIA.Inventor.PanObjectManager.GetManagedObjectFor(__retObjIntPtr,typeof(CYNOVIA.HardCopy.SoCGMVectorOutput),false);

                }
        }
    }

    protected internal SoVectorizeCGMAction(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(c) { }

    protected internal unsafe SoVectorizeCGMAction(IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
    {
      // The flag stays false if any step below throws, so the finally block disposes the
      // half-built wrapper while the exception still propagates.
      bool constructorcompleted = false;
      try
      {
        global::SoVectorizeCGMAction* insttocopy = (global::SoVectorizeCGMAction*)obj.ToPointer();
        IntPtr __h;
        unsafe
        {
          __h = new IntPtr((void*)insttocopy);
        }
        SetUnmanagedHandle(__h,false);

        base.InitializeManagedFields();
        constructorcompleted = true;
      }
      finally
      {
        if(!constructorcompleted)
          base.Dispose();
      }
    }

      #region Dispose
      
      #pragma warning disable 1591
      public void Dispose()
      {
        // SuppressFinalize stops the runtime from calling this object's finalizer later, because
        // this call already runs FinalizeFailedConstruction.
        System.GC.SuppressFinalize(this);
        FinalizeFailedConstruction();
      }
      #pragma warning restore 1591
      

      #endregion
  }
}
