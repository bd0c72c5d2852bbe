/*
 * Wraps a native object that declares no field wrappers of its own, so all setup defers to the
 * base class. It also offers a static lookup that returns the managed wrapper for a native catalog
 * pointer.
 */
namespace CYNOVIA.Inventor.Nodekits
{
using System;






using System.Security;


using System.Resources;




using SysMath = System.Math;







  public class SoLightKit : SoBaseKit

  {

    // Managed Fields

    protected void InitializeManagedFields()

    {

      base.InitializeManagedFields();

    }



    // Protected Constructors

    protected internal SoLightKit(ConstructorCommand c)

      : base(c)

    {
    }



    /// <summary>
    /// Adopts an existing native pointer without ownership. If base setup throws, ajvv runs before
    /// the exception leaves.
    /// </summary>
    protected internal unsafe SoLightKit(IntPtr obj, ConstructorCommand c)

      : base(ConstructorCommand.DontCreateInstance)

    {

      Boolean finishedOk = false;

      try

      {

        global::SoLightKit* arg0 = (global::SoLightKit*)obj.ToPointer();

        IntPtr handle = new IntPtr(arg0);

        SetUnmanagedHandle(handle, false);

        base.InitializeManagedFields();

        finishedOk = true;

      }

      finally

      {

        if (!finishedOk)

        {

          this.ajvv();

        }

      }

    }



    // Static Methods

    public static unsafe SoNodekitCatalog GetClassNodekitCatalog()

    {

      // Make sure the Inventor Library is initialized.

      var guard = SoNetBase.ConstructorMutex;

      // A null result from agfm maps to null rather than to a wrapper. Otherwise PanObjectManager
      // maps the pointer to a SoNodekitCatalog object.
      global::SoNodekitCatalog* value = Module1.agfm();

      if (value == null)

      {

        return null;

      }

      IntPtr handle = new IntPtr((void*)value);

      return (SoNodekitCatalog)PanObjectManager.GetManagedObjectFor(handle, typeof(SoNodekitCatalog));

    }

  }

}
