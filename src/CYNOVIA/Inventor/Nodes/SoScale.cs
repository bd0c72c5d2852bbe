/*
 * Binds the scaleFactor vector field of a native scale node at byte offset 208 and chains to the
 * inherited field setup. InitializeManagedFields and the pointer constructor each compute the same
 * address, and both need the native handle to be set first.
 */
namespace CYNOVIA.Inventor.Nodes
{
using System;

  public partial class SoScale : SoTransformation
  {
    public CYNOVIA.Inventor.Fields.SoSFVec3f scaleFactor;

    protected unsafe override void InitializeManagedFields()
    {
      IntPtr h;
      unsafe
      {
        h = m_HandleContainer.Handle;
        // scaleFactor wraps the address handle + 208. For a node at 0x1000, that is 0x1000 + 0xD0
        // = 0x10D0.
        scaleFactor = new CYNOVIA.Inventor.Fields.SoSFVec3f((IntPtr)((byte*)h.ToPointer() + 208), SoNetBase.ConstructorCommand.CreateFromInstance);
      }
      base.InitializeManagedFields();
    }

    protected internal SoScale(SoNetBase.ConstructorCommand c) : base(c) { }

    protected internal unsafe SoScale(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
    {
      // If the handle setup or field wiring throws, the flag stays false and the finally block
      // disposes the partial wrapper.
      bool constructorcompleted = false;
      try
      {
        global::SoScale* insttocopy = (global::SoScale*)obj.ToPointer();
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
          scaleFactor = new CYNOVIA.Inventor.Fields.SoSFVec3f((IntPtr)((byte*)h.ToPointer() + 208), SoNetBase.ConstructorCommand.CreateFromInstance);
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
        System.GC.SuppressFinalize(this);
        FinalizeFailedConstruction();
      }
      #pragma warning restore 1591
      

      #endregion
  }
}
