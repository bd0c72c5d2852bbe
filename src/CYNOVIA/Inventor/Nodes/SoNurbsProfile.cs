/*
 * Binds managed wrappers for the knot vector and the boundary field of a native profile node, at
 * byte offsets 320 and 380, then lets the base class wire the inherited fields. The pointer
 * constructor stores the native handle before calling the virtual InitializeManagedFields, because
 * both offsets are computed from that handle.
 */
namespace CYNOVIA.Inventor.Nodes
{
using System;

  public partial class SoNurbsProfile : SoProfile
  {
    public CYNOVIA.Inventor.Fields.SoMFFloat knotVector;
    public CYNOVIA.Inventor.Fields.SoSFNode boundary;

    protected unsafe override void InitializeManagedFields()
    {
      IntPtr h;
      unsafe
      {
        h = m_HandleContainer.Handle;
        // For a node at 0x1000, knotVector wraps 0x1140 (0x1000 + 320) and boundary wraps 0x117C
        // (0x1000 + 380).
        knotVector = new CYNOVIA.Inventor.Fields.SoMFFloat((IntPtr)((byte*)h.ToPointer() + 320), SoNetBase.ConstructorCommand.CreateFromInstance);
      }
      unsafe
      {
        h = m_HandleContainer.Handle;
        boundary = new CYNOVIA.Inventor.Fields.SoSFNode((IntPtr)((byte*)h.ToPointer() + 380), SoNetBase.ConstructorCommand.CreateFromInstance);
      }
      base.InitializeManagedFields();
    }

    protected internal SoNurbsProfile(SoNetBase.ConstructorCommand c) : base(c) { }

    protected internal unsafe SoNurbsProfile(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
    {
      // If the handle setup or field wiring throws, the flag stays false and the finally block
      // disposes the partial wrapper.
      bool constructorcompleted = false;
      try
      {
        global::SoNurbsProfile* insttocopy = (global::SoNurbsProfile*)obj.ToPointer();
        IntPtr __h;
        unsafe
        {
          __h = new IntPtr((void*)insttocopy);
        }
        SetUnmanagedHandle(__h,false);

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
