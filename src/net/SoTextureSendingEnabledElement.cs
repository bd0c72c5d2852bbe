/*
 * Exposes a rendering-state element as static calls that convert between bool and the native int.
 * Set sends 1 for true and 0 for false, Get treats any nonzero native value as true, and
 * GetDefault returns the constant true without a native call. Each static call holds
 * SoNetBase.ConstructorMutex for its whole body, so it runs one at a time with any other code that
 * takes that lock.
 */
namespace CYNOVIA.Inventor.Elements
{
  using CYNOVIA.Inventor.Elements;
  using CYNOVIA.Inventor.Misc;
  using System;
  using System.Runtime.InteropServices;

  public class SoTextureSendingEnabledElement : SoInt32Element
  {
    protected new void InitializeManagedFields()
    {
      base.InitializeManagedFields();
    }

    public static unsafe void Set([In] SoState state, [In, MarshalAs(UnmanagedType.U1)] bool flag)
    {
      // The state handle is looked up inside the lock, so the lookup and the native write count as
      // one step for other holders of ConstructorMutex.
      lock (SoNetBase.ConstructorMutex)
      {
        int value;
        int converted;
        
        IntPtr intPtr = SoNetBase.GetUnmanagedHandle(state);
        
        if (flag == false)
        {
          converted = 0;
        }
        else
        {
          converted = 1;
        }
        
        value = converted;
        Module1.afmr((global::SoState*) intPtr.ToPointer(), value);
      }
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool Get([In] SoState state)
    {
      bool result;
      lock (SoNetBase.ConstructorMutex)
      {
        IntPtr intPtr = SoNetBase.GetUnmanagedHandle(state);
        
        // Only zero maps to false; any nonzero native value reads as true.
        if (Module1.afms((global::SoState*) intPtr.ToPointer()) == 0)
        {
          result = false;
        }
        else
        {
          result = true;
        }
      }
      
      return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool GetDefault()
    {
      bool result;
      // Taking the lock does not change the result, which is always true.
      lock (SoNetBase.ConstructorMutex)
      {
        result = true;
      }
      
      return result;
    }

    protected internal SoTextureSendingEnabledElement(SoNetBase.ConstructorCommand c) : base(c)
    {
    }

    protected internal unsafe SoTextureSendingEnabledElement(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
    {
      // Same guarded adoption as the other wrappers: ajyi runs only if handle setup or field
      // initialisation throws.
      bool flag = false;
      try
      {
        IntPtr unmanagedHandle = new IntPtr(obj.ToPointer());
        this.SetUnmanagedHandle(unmanagedHandle, false);
        this.InitializeManagedFields();
        flag = true;
      }
      finally
      {
        if (!flag)
        {
          this.ajyi();
        }
      }
    }

    public void aklg()
    {
      GC.SuppressFinalize(this);
      base.FinalizeFailedConstruction();
    }
  }
}
