/*
 * Binds the numPoints field of a native point-set node at byte offset 492 and chains to the
 * inherited field setup. SoMarkerSet derives from this class and relies on this
 * InitializeManagedFields when it calls the base version.
 */
namespace CYNOVIA.Inventor.Nodes
{
using System;

  public partial class SoPointSet : SoNonIndexedShape
  {
    public CYNOVIA.Inventor.Fields.SoSFInt32 numPoints;

    protected unsafe override void InitializeManagedFields()
    {
      IntPtr h;
      unsafe
      {
        h = m_HandleContainer.Handle;
        numPoints = new CYNOVIA.Inventor.Fields.SoSFInt32((IntPtr)((byte*)h.ToPointer() + 492), SoNetBase.ConstructorCommand.CreateFromInstance);
      }
      base.InitializeManagedFields();
    }

    protected internal SoPointSet(SoNetBase.ConstructorCommand c) : base(c) { }

    protected internal unsafe SoPointSet(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
    {
      bool constructorcompleted = false;
      try
      {
        global::SoPointSet* insttocopy = (global::SoPointSet*)obj.ToPointer();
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
          // Repeats the numPoints wiring from InitializeManagedFields instead of calling it, so
          // the 492 offset lives in two places that must stay equal.
          numPoints = new CYNOVIA.Inventor.Fields.SoSFInt32((IntPtr)((byte*)h.ToPointer() + 492), SoNetBase.ConstructorCommand.CreateFromInstance);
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
