/*
 * Wraps a native SoPSVectorOutput object and forwards get and set calls for a level, a numeric
 * accuracy and a colored flag through the wrapper's handle. Booleans cross the boundary as ints:
 * false is sent as 0 and true as 1, and any nonzero value read back counts as true. These instance
 * calls take no lock.
 */
namespace CYNOVIA.HardCopy
{
using System;
using System.Runtime.InteropServices;
using CYNOVIA.Inventor;
using CYNOVIA.Inventor.Fields;
using CYNOVIA.Inventor.Nodekits;
using CYNOVIA.Inventor.Collections;
using CYNOVIA.HardCopy;

  public class SoPSVectorOutput : CYNOVIA.HardCopy.SoVectorOutput
  {
    /// <summary>
    /// Declared without override, so it hides the base method; it only forwards to it.
    /// </summary>
    protected void InitializeManagedFields()
    {
      base.InitializeManagedFields();
    }

    /// <summary>
    /// Reads the native level through the current handle on each call.
    /// </summary>
    public unsafe uint GetLevel()
    {
      IntPtr __field = this.m_HandleContainer.Handle;
      return NativeMethods.SoPSVectorOutputGetLevel((global::SoPSVectorOutput*)__field.ToPointer());
    }

    public unsafe void SetLevel(uint level)
    {
      IntPtr __field = this.m_HandleContainer.Handle;
      NativeMethods.SoPSVectorOutputSetLevel((global::SoPSVectorOutput*)__field.ToPointer(), level);
    }

    /// <summary>
    /// The factor goes to native code unchanged, with no range check on the managed side.
    /// </summary>
    public unsafe void SetNumericAccuracyFactor(float factor)
    {
      IntPtr __field = this.m_HandleContainer.Handle;
      NativeMethods.SoPSVectorOutputSetNumericAccuracyFactor((global::SoPSVectorOutput*)__field.ToPointer(), factor);
    }

    /// <summary>
    /// Maps flag to 0 or 1 before the native call, so SetColored(true) and the parameterless
    /// overload send the same value.
    /// </summary>
    public unsafe void SetColored([MarshalAs(UnmanagedType.U1)] bool flag)
    {
#line hidden
      {
        int __gen_managedObj0;
        if (flag == false)
        {
          __gen_managedObj0 = 0;
        }
        else
        {
          __gen_managedObj0 = 1;
        };
        int __ret_unmanagedObj0 = __gen_managedObj0;
        {
          IntPtr __field = this.m_HandleContainer.Handle;
          NativeMethods.SoPSVectorOutputSetColored((global::SoPSVectorOutput*)__field.ToPointer(), __ret_unmanagedObj0);
        };
      };
    }

    /// <summary>
    /// Same effect as SetColored(true): it passes 1.
    /// </summary>
    public unsafe void SetColored()
    {
      IntPtr __field = this.m_HandleContainer.Handle;
      NativeMethods.SoPSVectorOutputSetColored((global::SoPSVectorOutput*)__field.ToPointer(), 1);
    }

    public unsafe float GetNumericAccuracy()
    {
      float __result0;
      IntPtr __field = this.m_HandleContainer.Handle;
      __result0 = NativeMethods.SoPSVectorOutputGetNumericAccuracy((global::SoPSVectorOutput*)__field.ToPointer());
      return __result0;
    }

    protected internal SoPSVectorOutput(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : 
            base(c)
    {
    }

    /// <summary>
    /// The c argument is unused; the native object comes from obj, and failure while setting the
    /// handle or binding disposes the wrapper.
    /// </summary>
    protected internal unsafe SoPSVectorOutput(IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c)
      : base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
    {
      bool success = false;
      try
      {
        this.SetUnmanagedHandle(new IntPtr(obj.ToPointer()), false);
        this.InitializeManagedFields();
        success = true;
      }
      finally
      {
        if (!success)
        {
          Dispose();
        }
      }
    }

    /// <summary>
    /// Any nonzero native result counts as true, so a native value of 2 still returns true.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool GetColored()
    {
#line hidden
      {
        Boolean __ret0;
        IntPtr __field = this.m_HandleContainer.Handle;
        {
          int __result0 = NativeMethods.SoPSVectorOutputGetColored((global::SoPSVectorOutput*)__field.ToPointer());
          if (__result0 == 0)
          {
            __ret0 = false;
          }
          else
          {
            __ret0 = true;
          };
        };
        return __ret0;
      };
    }

    /// <summary>
    /// The new modifier hides SoVectorOutput.Destroy; it suppresses finalization, then disposes.
    /// </summary>
    public new void Destroy()
    {
      GC.SuppressFinalize(this);
      Dispose();
    }
  }
}
