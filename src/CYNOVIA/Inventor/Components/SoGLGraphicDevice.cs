/*
 * Exposes a native graphic device to managed code through the handle stored in m_HandleContainer.
 * The pointer constructor binds an existing native instance and wires the inherited fields, after
 * which GetHDC can query the device.
 */
namespace CYNOVIA.Inventor.Components
{
using System;

  public partial class SoGLGraphicDevice : SoGraphicDevice
  {
    protected override void InitializeManagedFields()
    {
        base.InitializeManagedFields();
    }

    public unsafe SbDeviceContext GetHDC()
    {

        SbDeviceContext  __ret;
        IntPtr __a;
        unsafe
        {
            __a = m_HandleContainer.Handle;
            // The raw native return value is cast to IntPtr and wrapped in a new SbDeviceContext
            // on each call.
            __ret = new SbDeviceContext((IntPtr)global::Module1.InventorNet_SoGLGraphicDevice_GetHDC((global::SoGLGraphicDevice *)(__a).ToPointer()));

        }
        return __ret;
    }

    /// <summary>
    /// Members take the implicit values WINDOW = 0, PBUFFER = 1 and BITMAP = 2, so reordering them
    /// changes those values.
    /// </summary>
    public enum DeviceTypes
    {
      WINDOW,
      PBUFFER,
      BITMAP,
    }



    protected internal SoGLGraphicDevice(SoNetBase.ConstructorCommand c) : base(c) { }

    protected internal unsafe SoGLGraphicDevice(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
    {
      // If the handle setup or the base field wiring throws, the flag stays false and the finally
      // block disposes the partly built wrapper.
      bool constructorcompleted = false;
      try
      {
        global::SoGLGraphicDevice* insttocopy = (global::SoGLGraphicDevice*)obj.ToPointer();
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
        // SuppressFinalize keeps the runtime from running this object's finalizer after the
        // explicit release.
        System.GC.SuppressFinalize(this);
        FinalizeFailedConstruction();
      }
      #pragma warning restore 1591
      

      #endregion
  }
}
