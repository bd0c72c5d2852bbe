/*
 * Binds the integer-array value field of a native metadata node at byte offset 428 and chains to
 * the inherited field setup. Both InitializeManagedFields and the pointer constructor create the
 * wrapper from the stored handle, so SetUnmanagedHandle must run before either.
 */
namespace CYNOVIA.Inventor.VRMLnodes
{
using System;

  public partial class SoVRMLMetadataInteger : SoVRMLMetadataObject
  {
    public CYNOVIA.Inventor.Fields.SoMFInt32 value;

    protected unsafe override void InitializeManagedFields()
    {
      IntPtr h;
      unsafe
      {
        h = m_HandleContainer.Handle;
        // value wraps the address handle + 428. For a node at 0x2000, that is 0x2000 + 0x1AC =
        // 0x21AC.
        value = new CYNOVIA.Inventor.Fields.SoMFInt32((IntPtr)((byte*)h.ToPointer() + 428), SoNetBase.ConstructorCommand.CreateFromInstance);
      }
      base.InitializeManagedFields();
    }

    protected internal SoVRMLMetadataInteger(SoNetBase.ConstructorCommand c) : base(c) { }

    protected internal unsafe SoVRMLMetadataInteger(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
    {
      // If the handle setup or field wiring throws, the flag stays false and the finally block
      // disposes the partial wrapper.
      bool constructorcompleted = false;
      try
      {
        global::SoVRMLMetadataInteger* insttocopy = (global::SoVRMLMetadataInteger*)obj.ToPointer();
        IntPtr __h;
        unsafe
        {
          __h = new IntPtr((void*)insttocopy);
        }
        SetUnmanagedHandle(__h,false);
        IntPtr h;
        unsafe
        {
          h = m_HandleContainer.Handle;
          value = new CYNOVIA.Inventor.Fields.SoMFInt32((IntPtr)((byte*)h.ToPointer() + 428), SoNetBase.ConstructorCommand.CreateFromInstance);
        }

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
