/*
 * Exposes a native PoParallelogram3 object to managed code as three single vector fields, p, q and
 * r. InitializeManagedFields binds them at fixed byte offsets into the native object before
 * PoGraphMaster's binding runs. The pointer constructor sets the handle and binds the fields,
 * disposing the wrapper if either step throws.
 */
namespace CYNOVIA.MeshViz.Graph
{
using System;
using CYNOVIA.Inventor;
using CYNOVIA.Inventor.Fields;
using CYNOVIA.Inventor.Nodekits;
using CYNOVIA.Inventor.Collections;
using CYNOVIA.MeshViz.Graph;
using SbLinear;
#pragma warning disable 618

  public class PoParallelogram3 : CYNOVIA.MeshViz.Graph.PoGraphMaster
  {
    /// <summary>
    /// p, q and r stay null until InitializeManagedFields binds them.
    /// </summary>
    public SoSFVec3f p;
    public SoSFVec3f q;
    public SoSFVec3f r;

    protected unsafe override void InitializeManagedFields()
    {
#line hidden
      {
        {
          IntPtr __field = this.m_HandleContainer.Handle;
          // The three views sit 44 bytes apart, at offsets 680, 724 and 768 from the native
          // handle.
          this.p = new SoSFVec3f(new IntPtr(((byte*)__field) + 680), SoNetBase.ConstructorCommand.CreateFromInstance);
        };
      };
      {
        {
          IntPtr __field = this.m_HandleContainer.Handle;
          this.q = new SoSFVec3f(new IntPtr(((byte*)__field) + 724), SoNetBase.ConstructorCommand.CreateFromInstance);
        };
      };
      {
        {
          IntPtr __field = this.m_HandleContainer.Handle;
          this.r = new SoSFVec3f(new IntPtr(((byte*)__field) + 768), SoNetBase.ConstructorCommand.CreateFromInstance);
        };
      };
      // Runs last, after p, q and r are bound.
      base.InitializeManagedFields();
    }

    protected internal PoParallelogram3(SoNetBase.ConstructorCommand c) : 
            base(c)
    {
    }

    /// <summary>
    /// The c argument is unused: the base gets DontCreateInstance, and obj supplies the native
    /// object.
    /// </summary>
    protected internal unsafe PoParallelogram3(IntPtr obj, SoNetBase.ConstructorCommand c)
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
    /// Holds ConstructorMutex for the native call and the managed mapping; a null native catalog
    /// gives null.
    /// </summary>
    public unsafe static SoNodekitCatalog GetClassNodekitCatalog()
    {
      lock (SoNetBase.ConstructorMutex)
      {
        global::SoNodekitCatalog* nc = NativeMethods.PoParallelogram3GetClassNodekitCatalog();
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
    /// Suppressing finalization first leaves Dispose as the only release.
    /// </summary>
    public void Destroy()
    {
      GC.SuppressFinalize(this);
      Dispose();
    }
  }
}
