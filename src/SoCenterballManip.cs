/*
 * Wraps a native SoCenterballManip object as a subclass of SoTransformManip that adds no fields or
 * methods beyond construction and disposal.
 */
namespace CYNOVIA.Inventor.Manips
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

  public class SoCenterballManip : CYNOVIA.Inventor.Manips.SoTransformManip
  {
    /// <summary>
    /// Declared without override, so it hides the base method; it only forwards to it.
    /// </summary>
    protected void InitializeManagedFields()
    {
      base.InitializeManagedFields();
    }

    protected internal SoCenterballManip(SoNetBase.ConstructorCommand c) : 
            base(c)
    {
    }

    /// <summary>
    /// Ignores c and wraps obj; on any exception while setting the handle or binding, the wrapper
    /// is disposed.
    /// </summary>
    protected internal unsafe SoCenterballManip(IntPtr obj, SoNetBase.ConstructorCommand c)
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
