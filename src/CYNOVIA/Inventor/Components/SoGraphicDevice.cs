/*
 * Base wrapper for native graphic devices. It declares no managed fields of its own, so its
 * InitializeManagedFields is empty and the pointer constructor only stores the native handle.
 */
namespace CYNOVIA.Inventor.Components
{
using System;

  public partial class SoGraphicDevice : SoNetBase
  {
    protected override void InitializeManagedFields()
    {
    }

    protected internal SoGraphicDevice(SoNetBase.ConstructorCommand c) : base(c) { }

    protected internal unsafe SoGraphicDevice(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
    {
      // If the pointer cast or SetUnmanagedHandle throws, the flag stays false and the finally
      // block disposes the partly built object.
      bool constructorcompleted = false;
      try
      {
        global::SoGraphicDevice* insttocopy = (global::SoGraphicDevice*)obj.ToPointer();
        IntPtr __h;
        unsafe
        {
          __h = new IntPtr((void*)insttocopy);
        }
        SetUnmanagedHandle(__h,false);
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
        System.GC.SuppressFinalize(this);
        FinalizeFailedConstruction();
      }
      #pragma warning restore 1591
      

      #endregion
  }
}
