/*
 * Exposes a native cell shape to managed code through one integer field view, cellIndex, which
 * sits inside the native object's memory. Binding happens in InitializeManagedFields or, for
 * wrappers built around an existing pointer, inline in that constructor. In both paths cellIndex
 * is bound before the base class's binding runs.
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

  public class PoCellShape : CYNOVIA.MeshViz.Data.PoMesh
  {
    /// <summary>
    /// Stays null until InitializeManagedFields or the pointer constructor binds it.
    /// </summary>
    public SoSFInt32 cellIndex;

    protected unsafe override void InitializeManagedFields()
    {
#line hidden
      {
        {
          IntPtr __field = this.m_HandleContainer.Handle;
          // Adds byte offset 1324 to the native handle and wraps that address with
          // CreateFromInstance, so the view refers to storage inside the native object.
          this.cellIndex = new SoSFInt32(new IntPtr(((byte*)__field) + 1324), SoNetBase.ConstructorCommand.CreateFromInstance);
        };
      };
      base.InitializeManagedFields();
    }

    protected internal PoCellShape(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : 
            base(c)
    {
    }

    protected internal unsafe PoCellShape(IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c)
      : base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
    {
      bool success = false;
      try
      {
        this.SetUnmanagedHandle(new IntPtr(obj.ToPointer()), false);
        IntPtr __field = this.m_HandleContainer.Handle;
#line hidden
        {
          this.cellIndex = new SoSFInt32(new IntPtr(((byte*)__field) + 1324), SoNetBase.ConstructorCommand.CreateFromInstance);
        };
        // Calls the base binding directly rather than this.InitializeManagedFields, because
        // cellIndex was bound just above; the result matches the other path.
        base.InitializeManagedFields();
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
    /// For derived classes: DontCreateInstance means no native object is made here, and cellIndex
    /// stays null until a handle is set and bound.
    /// </summary>
    protected PoCellShape() : 
            base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
    {
    }

    public unsafe static SoNodekitCatalog GetClassNodekitCatalog()
    {
      lock (SoNetBase.ConstructorMutex)
      {
        global::SoNodekitCatalog* nc = NativeMethods.PoCellShapeGetClassNodekitCatalog();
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

    /// <summary>
    /// After SuppressFinalize the finalizer will not run for this object, so release rests on the
    /// Dispose call that follows.
    /// </summary>
    public void Destroy()
    {
      GC.SuppressFinalize(this);
      Dispose();
    }
  }
}
