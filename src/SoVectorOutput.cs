/*
 * Base wrapper for native vector output objects. It has no fields of its own, so
 * InitializeManagedFields has nothing to bind. Its constructors either pass a command through,
 * wrap an existing native pointer, or make nothing for derived classes. Destroy suppresses
 * finalization and then disposes.
 */
using System;
using CYNOVIA.Inventor;
using CYNOVIA.Inventor.Fields;
using CYNOVIA.Inventor.Nodekits;
using CYNOVIA.Inventor.Collections;

namespace CYNOVIA.HardCopy
{
  public class SoVectorOutput : CYNOVIA.Inventor.SoNetBase
  {
    protected void InitializeManagedFields()
    {
    }

    protected internal SoVectorOutput(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : 
            base(c)
    {
    }

    /// <summary>
    /// The c argument is unused; obj becomes the handle, and an exception during setup disposes the
    /// wrapper.
    /// </summary>
    protected internal unsafe SoVectorOutput(IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c)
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
    /// For derived classes: DontCreateInstance means no native object is made here.
    /// </summary>
    protected SoVectorOutput() : 
            base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
    {
    }

    public void Destroy()
    {
      GC.SuppressFinalize(this);
      Dispose();
    }
  }
}
