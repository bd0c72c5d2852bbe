/*
 * Reads a four-component vector out of a native traversal state and turns it into a managed
 * SbVec4f. The other members bind a wrapper to an existing native element and release it.
 */
namespace CYNOVIA.Inventor.Elements
{
using System;

  public partial class SoModifyLogicalViewportElement : SoElement
  {
    protected override void InitializeManagedFields()
    {
        base.InitializeManagedFields();
    }

    public static unsafe SbVec4f Get(CYNOVIA.Inventor.Misc.SoState state)
    {
      System.Threading.Mutex mutex = SoNetBase.ConstructorMutex;
      
      SbVec4f  __ret;
      IntPtr __retIntPtr;
      IntPtr __a;
      unsafe
      {
          // The native call returns a pointer to an SbVec4f. It is held as an IntPtr so
          // SbVec4f.marshall can build the managed value from it.
          global::SbVec4f* __nret = global::Module1.InventorNet_SoModifyLogicalViewportElement_Get_SoState((global::SoState*)(__a=SoNetBase.GetUnmanagedHandle(state)).ToPointer());

          __retIntPtr = new IntPtr((void*)__nret);
      }
      
      return SbVec4f.marshall(__retIntPtr);
    }

    protected internal SoModifyLogicalViewportElement(SoNetBase.ConstructorCommand c) : base(c) { }

    protected internal unsafe SoModifyLogicalViewportElement(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
    {
      // If the cast, SetUnmanagedHandle or the base field wiring throws, the flag stays false and
      // the finally block disposes the partial wrapper.
      bool constructorcompleted = false;
      try
      {
        global::SoModifyLogicalViewportElement* insttocopy = (global::SoModifyLogicalViewportElement*)obj.ToPointer();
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
        System.GC.SuppressFinalize(this);
        FinalizeFailedConstruction();
      }
      #pragma warning restore 1591
      

      #endregion
  }
}
