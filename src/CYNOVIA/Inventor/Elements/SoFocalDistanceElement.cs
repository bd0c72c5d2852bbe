/*
 * Static accessors for a focal-distance float kept in a native traversal state. Each Set or Get
 * turns the managed SoState, and the node where one is given, into its native handle with
 * SoNetBase.GetUnmanagedHandle, then forwards to the native element. GetDefault answers without
 * any native call. Instances are only wrapped around existing native elements through the pointer
 * constructor.
 */
namespace CYNOVIA.Inventor.Elements
{
using System;

  public partial class SoFocalDistanceElement : CYNOVIA.Inventor.Elements.SoFloatElement
  {
    protected override void InitializeManagedFields()
    {
        base.InitializeManagedFields();
    }

    public static unsafe void Set(CYNOVIA.Inventor.Misc.SoState state, float distance)
    {
      System.Threading.Mutex mutex = SoNetBase.ConstructorMutex;
      
      IntPtr __a;
      {
        global::Module1.InventorNet_SoFocalDistanceElement_Set_SoState_float((global::SoState *)(__a=SoNetBase.GetUnmanagedHandle(state)).ToPointer(), distance);
      }
    }

    /// <summary>
    /// Works like the two-argument Set but also passes the native node pointer to the native call.
    /// The node handle is fetched after the state handle.
    /// </summary>
    public static unsafe void Set(CYNOVIA.Inventor.Misc.SoState state, CYNOVIA.Inventor.Nodes.SoNode p0_Argument, float distance)
    {
      System.Threading.Mutex mutex = SoNetBase.ConstructorMutex;
      
      IntPtr __a;
      IntPtr __a0;
      {
        global::Module1.InventorNet_SoFocalDistanceElement_Set_SoState_SoNode_float((global::SoState *)(__a0=SoNetBase.GetUnmanagedHandle(state)).ToPointer(), (global::SoNode *)(__a=SoNetBase.GetUnmanagedHandle(p0_Argument)).ToPointer(), distance);
      }
    }

    public static unsafe float Get(CYNOVIA.Inventor.Misc.SoState state)
    {
      System.Threading.Mutex mutex = SoNetBase.ConstructorMutex;
      
      float  __ret;
      IntPtr __a;
      {
          // Reads the value for the given state from the native side on every call; nothing is
          // cached in managed code.
          __ret = global::Module1.InventorNet_SoFocalDistanceElement_Get_SoState((global::SoState *)(__a=SoNetBase.GetUnmanagedHandle(state)).ToPointer());
      }
      
      return __ret;
    }

    /// <summary>
    /// Returns the constant 5 without touching native code. After Set stores, say, 12 for a state,
    /// Get returns that stored value while this still returns 5.
    /// </summary>
    public static float GetDefault()
    {
      System.Threading.Mutex mutex = SoNetBase.ConstructorMutex;
      
      float  __ret;
      __ret = 5;
      return __ret;
    }

    protected internal SoFocalDistanceElement(SoNetBase.ConstructorCommand c) : base(c) { }

    protected internal unsafe SoFocalDistanceElement(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
    {
      // If any step below throws, the flag stays false and the finally block disposes the partly
      // built wrapper.
      bool constructorcompleted = false;
      try
      {
        global::SoFocalDistanceElement* insttocopy = (global::SoFocalDistanceElement*)obj.ToPointer();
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
