/*
 * Wraps a native PoCellEdges object for managed code and adds no fields of its own to those
 * PoCellShape binds. Building from an existing native pointer sets the handle and then binds
 * fields. If either step throws, the half-built wrapper is disposed. Destroy turns off
 * finalization and then disposes.
 */
namespace CYNOVIA.MeshViz.Data
{
using System;
using CYNOVIA.Inventor;
using CYNOVIA.Inventor.Fields;
using CYNOVIA.Inventor.Nodekits;
using CYNOVIA.Inventor.Collections;
using CYNOVIA.MeshViz.Data;
using SbLinear;
#pragma warning disable 618

  public class PoCellEdges : CYNOVIA.MeshViz.Data.PoCellShape
  {
    /// <summary>
    /// Declared without override, so it hides the inherited method instead of replacing it; its
    /// only work is to forward to the base version.
    /// </summary>
    protected void InitializeManagedFields()
    {
      base.InitializeManagedFields();
    }

    public unsafe static SoNodekitCatalog GetClassNodekitCatalog()
    {
      lock (SoNetBase.ConstructorMutex)
      {
        global::SoNodekitCatalog* nc = NativeMethods.PoCellEdgesGetClassNodekitCatalog();
        if (nc == null)
        {
          return null;
        }
        else
        {
          return (SoNodekitCatalog)PanObjectManager.GetManagedObjectFor(new IntPtr(nc), typeof(SoNodekitCatalog));
        }
      }
    }

    protected internal PoCellEdges(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : 
            base(c)
    {
    }

    /// <summary>
    /// The c argument is unused: the base gets DontCreateInstance, and the native object comes from
    /// obj.
    /// </summary>
    protected internal unsafe PoCellEdges(IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c)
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
    /// The new modifier hides PoCellShape.Destroy; the steps are the same.
    /// </summary>
    public new void Destroy()
    {
      GC.SuppressFinalize(this);
      Dispose();
    }
  }
}
