/*
 * Lets managed code read a vector from a native SoState through the static Get. Beyond Get, the
 * class only has the usual construction and disposal.
 */
namespace CYNOVIA.Inventor.Elements
{
using System;
using CYNOVIA.Inventor;
using CYNOVIA.Inventor.Fields;
using CYNOVIA.Inventor.Nodekits;
using CYNOVIA.Inventor.Collections;
using CYNOVIA.Inventor.Misc;
using CYNOVIA.Inventor.Config;
using CYNOVIA.Inventor.Actions;
using CYNOVIA.Inventor.Nodes;
using CYNOVIA.Inventor.Manips;
using CYNOVIA.Inventor.Details;
using CYNOVIA.Inventor.Elements;
using SbLinear;
#pragma warning disable 618

  public class SoLightAttenuationElement : CYNOVIA.Inventor.Elements.SoReplacedElement
  {
    protected void InitializeManagedFields()
    {
      base.InitializeManagedFields();
    }

    /// <summary>
    /// Under ConstructorMutex it resolves state to its native handle, calls the native getter and
    /// turns the returned pointer into a managed SbVec3f with SbVec3f.marshall. The lock covers the
    /// conversion too, so the pointer is read before any other locked call can run.
    /// </summary>
    public static unsafe SbVec3f Get(SoState state)
    {
      lock (SoNetBase.ConstructorMutex)
      {
#line hidden
        {
          IntPtr unmanagedState = SoNetBase.GetUnmanagedHandle(state);
          IntPtr __result0;
          __result0 = new IntPtr(NativeMethods.SoLightAttenuationElementGet((global::SoState*)unmanagedState.ToPointer()));
          return SbVec3f.marshall(__result0);
        };
      }
    }

    protected internal SoLightAttenuationElement(SoNetBase.ConstructorCommand c) : 
            base(c)
    {
    }

    /// <summary>
    /// The c argument is unused; the native object comes from obj, and a failure in either step
    /// disposes the wrapper.
    /// </summary>
    protected internal unsafe SoLightAttenuationElement(IntPtr obj, SoNetBase.ConstructorCommand c)
      : base(SoNetBase.ConstructorCommand.DontCreateInstance)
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
    /// Suppresses finalization, then disposes.
    /// </summary>
    public void Destroy()
    {
      GC.SuppressFinalize(this);
      Dispose();
    }
  }
}
