/*
 * Binds the float-array value field of a native shader parameter at byte offset 392 and chains to
 * the inherited field setup. The pointer constructor repeats the same wiring after storing the
 * handle.
 */
namespace CYNOVIA.Inventor.Nodes
{
using System;

  public partial class SoShaderParameterArray1f : SoUniformShaderParameter
  {
    public CYNOVIA.Inventor.Fields.SoMFFloat value;

    protected unsafe override void InitializeManagedFields()
    {
      IntPtr h;
      unsafe
      {
        h = m_HandleContainer.Handle;
        // value wraps the address handle + 392; the pointer constructor below must keep this same
        // offset.
        value = new CYNOVIA.Inventor.Fields.SoMFFloat((IntPtr)((byte*)h.ToPointer() + 392), SoNetBase.ConstructorCommand.CreateFromInstance);
      }
      base.InitializeManagedFields();
    }

    protected internal SoShaderParameterArray1f(SoNetBase.ConstructorCommand c) : base(c) { }

    protected internal unsafe SoShaderParameterArray1f(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
    {
      // If the handle setup or field wiring throws, the flag stays false and the finally block
      // disposes the partial wrapper.
      bool constructorcompleted = false;
      try
      {
        global::SoShaderParameterArray1f* insttocopy = (global::SoShaderParameterArray1f*)obj.ToPointer();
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
          value = new CYNOVIA.Inventor.Fields.SoMFFloat((IntPtr)((byte*)h.ToPointer() + 392), SoNetBase.ConstructorCommand.CreateFromInstance);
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
        Finalize();
      }
      #pragma warning restore 1591
      

      #endregion
  }
}
