/*
 * Binds managed field wrappers to the inputs and the output of a native elapsed-time engine.
 * InitializeManagedFields creates each wrapper at a fixed byte offset from the native instance
 * address, so the offsets must match the native object layout. The handle must also be set before
 * that method runs, which is why the pointer constructor calls SetUnmanagedHandle first. Inherited
 * fields are wired last, by the base call.
 */
namespace CYNOVIA.Inventor.Engines
{
using System;

  public partial class SoElapsedTime : SoEngine
  {
    /// <summary>
    /// These public fields wrap native storage at addresses computed in InitializeManagedFields,
    /// and they stay null until that method has run.
    /// </summary>
    public CYNOVIA.Inventor.Fields.SoSFTime timeIn;
    public CYNOVIA.Inventor.Fields.SoSFFloat speed;
    public CYNOVIA.Inventor.Fields.SoSFBool on;
    public CYNOVIA.Inventor.Fields.SoSFBool pause;
    public CYNOVIA.Inventor.Fields.SoSFTrigger reset;
    public SoEngineOutput timeOut;

    protected unsafe override void InitializeManagedFields()
    {
      IntPtr h;
      unsafe
      {
        h = m_HandleContainer.Handle;
        // For example, timeIn wraps the address handle + 84. The later fields follow at 124, 160,
        // 196, 232 and 264 bytes.
        timeIn = new CYNOVIA.Inventor.Fields.SoSFTime((IntPtr)((byte*)h.ToPointer() + 84), SoNetBase.ConstructorCommand.CreateFromInstance);
      }
      unsafe
      {
        h = m_HandleContainer.Handle;
        speed = new CYNOVIA.Inventor.Fields.SoSFFloat((IntPtr)((byte*)h.ToPointer() + 124), SoNetBase.ConstructorCommand.CreateFromInstance);
      }
      unsafe
      {
        h = m_HandleContainer.Handle;
        on = new CYNOVIA.Inventor.Fields.SoSFBool((IntPtr)((byte*)h.ToPointer() + 160), SoNetBase.ConstructorCommand.CreateFromInstance);
      }
      unsafe
      {
        h = m_HandleContainer.Handle;
        pause = new CYNOVIA.Inventor.Fields.SoSFBool((IntPtr)((byte*)h.ToPointer() + 196), SoNetBase.ConstructorCommand.CreateFromInstance);
      }
      unsafe
      {
        h = m_HandleContainer.Handle;
        reset = new CYNOVIA.Inventor.Fields.SoSFTrigger((IntPtr)((byte*)h.ToPointer() + 232), SoNetBase.ConstructorCommand.CreateFromInstance);
      }
      unsafe
      {
        h = m_HandleContainer.Handle;
        timeOut = new CYNOVIA.Inventor.Engines.SoEngineOutput((IntPtr)((byte*)h.ToPointer() + 264), SoNetBase.ConstructorCommand.CreateFromInstance);
      }
      base.InitializeManagedFields();
    }

    protected internal SoElapsedTime(SoNetBase.ConstructorCommand c) : base(c) { }

    protected internal unsafe SoElapsedTime(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
    {
      bool constructorcompleted = false;
      try
      {
        global::SoElapsedTime* insttocopy = (global::SoElapsedTime*)obj.ToPointer();
        IntPtr __h;
        unsafe
        {
          __h = new IntPtr((void*)insttocopy);
        }
        SetUnmanagedHandle(__h,false);

        // Calls the virtual InitializeManagedFields rather than the base one, so both this class's
        // six fields and the inherited ones get wired.
        InitializeManagedFields();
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
