/*
 * Wraps a native object as a managed node in the PoBase hierarchy and adds a static catalog lookup
 * and two construction paths, a pattern the other wrappers here repeat. The IntPtr constructor
 * binds an existing native object instead of creating one. If binding throws, Finalize suppresses
 * the finalizer and lets the base class release the half-built wrapper.
 */
namespace CYNOVIA.MeshViz.Data
{
using System;
/// <exclude/>
public class Po3DdataMaster: CYNOVIA.MeshViz.Graph.PoBase
{
  protected override void InitializeManagedFields()
  {
    base.InitializeManagedFields();
  }

  /// <summary>
  /// Static, so each derived class declares its own version with its own native call, and the class
  /// named at the call site decides which one runs.
  /// </summary>
  public static unsafe CYNOVIA.Inventor.Nodekits.SoNodekitCatalog GetClassNodekitCatalog()
  {

    // force the usage of the inventor dll
    lock (CYNOVIA.Inventor.SoNetBase.ConstructorMutex)
    {
      global::SoNodekitCatalog* func_retval = Module1.aecy();
      if (func_retval == null)
        return null;

      IntPtr func_retval_iptr = new IntPtr(func_retval);
      return (CYNOVIA.Inventor.Nodekits.SoNodekitCatalog)CYNOVIA.Inventor.PanObjectManager.GetManagedObjectFor(func_retval_iptr, typeof(CYNOVIA.Inventor.Nodekits.SoNodekitCatalog));
    }
    
  }

  protected internal Po3DdataMaster(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c):base(c)
  {
  }

  protected internal unsafe Po3DdataMaster(IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c):base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
  {
    // Set only after every step succeeds; the finally block reads it to detect a throw partway
    // through, and the exception still propagates.
    bool initialized = false;
    try
    {
      global::Po3DdataMaster* psNative = (global::Po3DdataMaster*)obj.ToPointer();
      IntPtr hObject = new IntPtr(psNative);
      SetUnmanagedHandle(hObject, false);
      base.InitializeManagedFields();
      initialized = true;
    }
    finally
    {
      if (!initialized)
      {
        
        {
          Finalize();
        }
      }
    }
  }


  new public void Finalize()
  {
    GC.SuppressFinalize(this);
    base.FinalizeFailedConstruction();
  }
}
}
