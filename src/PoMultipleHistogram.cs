/*
 * Exposes a native multiple-histogram chart to managed code as thirteen field views covering grid
 * size, values, row and column names, drawing mode and the display of sums.
 * InitializeManagedFields binds each view at a fixed byte offset into the native object, in
 * declaration order, before PoHistogram's own binding runs. Two nested enums, Representations and
 * HistogPaths, name choices by their integer order. Construction, catalog lookup and disposal
 * follow the same pattern as the other wrappers.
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

  public class PoMultipleHistogram : CYNOVIA.MeshViz.Graph.PoHistogram
  {
    /// <summary>
    /// Like every field below, this is null until InitializeManagedFields has bound it.
    /// </summary>
    public SoSFUShort numRows;
    public SoSFUShort numColumns;
    /// <summary>
    /// value, rowName and columnName are multi-valued views; the other ten hold single values.
    /// </summary>
    public SoMFFloat value;
    public SoMFString rowName;
    public SoMFString columnName;
    public SoSFEnum representation;
    public SoSFFloat barHeight;
    public SoSFEnum histogPath;
    public SoSFEnum sumVisibility;
    public SoSFEnum sumPosition;
    public SoSFEnum sumPath;
    public SoSFFloat sumFontSize;
    public SoSFString sumFontName;
    /// <summary>
    /// With no explicit values, JUXTAPOSED is 0, ACCUMULATED is 1 and PERCENTAGE is 2; reordering
    /// the members changes these numbers.
    /// </summary>
    public enum Representations
    {
      JUXTAPOSED,
      ACCUMULATED,
      PERCENTAGE,
    }

    /// <summary>
    /// By declaration order ROW_COLUMN is 0 and COLUMN_ROW is 1.
    /// </summary>
    public enum HistogPaths
    {
      ROW_COLUMN,
      COLUMN_ROW,
    }

    /// <summary>
    /// Thirteen blocks share one shape: read the handle, add the field's byte offset and wrap that
    /// address with CreateFromInstance. Offsets grow from 2340 to 2924 in declaration order. A
    /// wrong offset would make a view address other memory in the native object.
    /// </summary>
    protected unsafe override void InitializeManagedFields()
    {
#line hidden
      {
        {
          IntPtr __field = this.m_HandleContainer.Handle;
          this.numRows = new SoSFUShort(new IntPtr(((byte*)__field) + 2340), SoNetBase.ConstructorCommand.CreateFromInstance);
        };
      };
      {
        {
          IntPtr __field = this.m_HandleContainer.Handle;
          this.numColumns = new SoSFUShort(new IntPtr(((byte*)__field) + 2376), SoNetBase.ConstructorCommand.CreateFromInstance);
        };
      };
      {
        {
          IntPtr __field = this.m_HandleContainer.Handle;
          this.value = new SoMFFloat(new IntPtr(((byte*)__field) + 2412), SoNetBase.ConstructorCommand.CreateFromInstance);
        };
      };
      {
        {
          IntPtr __field = this.m_HandleContainer.Handle;
          this.rowName = new SoMFString(new IntPtr(((byte*)__field) + 2472), SoNetBase.ConstructorCommand.CreateFromInstance);
        };
      };
      {
        {
          IntPtr __field = this.m_HandleContainer.Handle;
          this.columnName = new SoMFString(new IntPtr(((byte*)__field) + 2532), SoNetBase.ConstructorCommand.CreateFromInstance);
        };
      };
      {
        {
          IntPtr __field = this.m_HandleContainer.Handle;
          this.representation = new SoSFEnum(new IntPtr(((byte*)__field) + 2592), SoNetBase.ConstructorCommand.CreateFromInstance);
        };
      };
      {
        {
          IntPtr __field = this.m_HandleContainer.Handle;
          this.barHeight = new SoSFFloat(new IntPtr(((byte*)__field) + 2644), SoNetBase.ConstructorCommand.CreateFromInstance);
        };
      };
      {
        {
          IntPtr __field = this.m_HandleContainer.Handle;
          this.histogPath = new SoSFEnum(new IntPtr(((byte*)__field) + 2680), SoNetBase.ConstructorCommand.CreateFromInstance);
        };
      };
      {
        {
          IntPtr __field = this.m_HandleContainer.Handle;
          this.sumVisibility = new SoSFEnum(new IntPtr(((byte*)__field) + 2732), SoNetBase.ConstructorCommand.CreateFromInstance);
        };
      };
      {
        {
          IntPtr __field = this.m_HandleContainer.Handle;
          this.sumPosition = new SoSFEnum(new IntPtr(((byte*)__field) + 2784), SoNetBase.ConstructorCommand.CreateFromInstance);
        };
      };
      {
        {
          IntPtr __field = this.m_HandleContainer.Handle;
          this.sumPath = new SoSFEnum(new IntPtr(((byte*)__field) + 2836), SoNetBase.ConstructorCommand.CreateFromInstance);
        };
      };
      {
        {
          IntPtr __field = this.m_HandleContainer.Handle;
          this.sumFontSize = new SoSFFloat(new IntPtr(((byte*)__field) + 2888), SoNetBase.ConstructorCommand.CreateFromInstance);
        };
      };
      {
        {
          IntPtr __field = this.m_HandleContainer.Handle;
          this.sumFontName = new SoSFString(new IntPtr(((byte*)__field) + 2924), SoNetBase.ConstructorCommand.CreateFromInstance);
        };
      };
      // Runs after all thirteen bindings, so this class's fields are set before PoHistogram's
      // binding starts.
      base.InitializeManagedFields();
    }

    /// <summary>
    /// Under ConstructorMutex; a null native catalog gives null, otherwise PanObjectManager maps
    /// the pointer to its managed SoNodekitCatalog.
    /// </summary>
    public unsafe static SoNodekitCatalog GetClassNodekitCatalog()
    {
      lock (SoNetBase.ConstructorMutex)
      {
        global::SoNodekitCatalog* nc = NativeMethods.PoMultipleHistogramGetClassNodekitCatalog();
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
    /// Passes c unchanged to the base and binds no fields itself.
    /// </summary>
    protected internal PoMultipleHistogram(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : 
            base(c)
    {
    }

    /// <summary>
    /// Ignores c and wraps obj. If setting the handle or binding throws, the finally block disposes
    /// before the exception leaves.
    /// </summary>
    protected internal unsafe PoMultipleHistogram(IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c)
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
    /// Finalization is turned off before Dispose, so the finalizer will not release this object
    /// afterwards.
    /// </summary>
    public void Destroy()
    {
      GC.SuppressFinalize(this);
      Dispose();
    }
  }
}
