/*
 * Presents a native generalized scatter chart to managed code through four field views: a node
 * list for markers, two integer indices and a vector list of scale factors.
 * InitializeManagedFields binds each view at a fixed byte offset from the native handle and then
 * hands over to PoChart's binding. The pointer constructor runs that binding right after setting
 * the handle and disposes the wrapper if anything throws.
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

  public class PoGeneralizedScatter : CYNOVIA.MeshViz.Graph.PoChart
  {
    public SoMFNode markers;
    public SoSFInt32 sizeValuesIndex;
    public SoSFInt32 zValuesIndex;
    public SoMFVec3f scaleFactor;

    /// <summary>
    /// Each block reads the handle again and wraps the memory at its own offset; the four offsets
    /// rise in declaration order, and the base binding runs last.
    /// </summary>
    protected unsafe override void InitializeManagedFields()
    {
#line hidden
      {
        {
          IntPtr __field = this.m_HandleContainer.Handle;
          this.markers = new SoMFNode(new IntPtr(((byte*)__field) + 876), SoNetBase.ConstructorCommand.CreateFromInstance);
        };
      };
      {
        {
          IntPtr __field = this.m_HandleContainer.Handle;
          this.sizeValuesIndex = new SoSFInt32(new IntPtr(((byte*)__field) + 944), SoNetBase.ConstructorCommand.CreateFromInstance);
        };
      };
      {
        {
          IntPtr __field = this.m_HandleContainer.Handle;
          this.zValuesIndex = new SoSFInt32(new IntPtr(((byte*)__field) + 980), SoNetBase.ConstructorCommand.CreateFromInstance);
        };
      };
      {
        {
          IntPtr __field = this.m_HandleContainer.Handle;
          this.scaleFactor = new SoMFVec3f(new IntPtr(((byte*)__field) + 1016), SoNetBase.ConstructorCommand.CreateFromInstance);
        };
      };
      base.InitializeManagedFields();
    }

    protected internal PoGeneralizedScatter(SoNetBase.ConstructorCommand c) : 
            base(c)
    {
    }

    /// <summary>
    /// The c argument is unused: the base gets DontCreateInstance, and the native object comes from
    /// obj.
    /// </summary>
    protected internal unsafe PoGeneralizedScatter(IntPtr obj, SoNetBase.ConstructorCommand c)
      : base(SoNetBase.ConstructorCommand.DontCreateInstance)
    {
      // Set only after both steps succeed, so the finally block disposes exactly when
      // SetUnmanagedHandle or InitializeManagedFields threw.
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
    /// Holds ConstructorMutex across the native lookup and the managed mapping. A null native
    /// catalog gives null; otherwise PanObjectManager supplies the managed SoNodekitCatalog for
    /// that pointer.
    /// </summary>
    public unsafe static SoNodekitCatalog GetClassNodekitCatalog()
    {
      lock (SoNetBase.ConstructorMutex)
      {
        global::SoNodekitCatalog* nc = NativeMethods.PoGeneralizedScatterGetClassNodekitCatalog();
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
    /// Finalization is turned off first, so Dispose is the only release path afterwards.
    /// </summary>
    public void Destroy()
    {
      GC.SuppressFinalize(this);
      Dispose();
    }
  }
}
