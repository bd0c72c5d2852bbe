/*
 * Wraps a native object that declares no field wrappers of its own, so setup defers entirely to
 * the base class.
 */
namespace CYNOVIA.Inventor.Image
{
using System;






using System.Security;


using System.Resources;




using SysMath = System.Math;







  public class SoPGXImageRW : SoRasterImageRW

  {

    // Managed Fields

    protected void InitializeManagedFields()

    {

      base.InitializeManagedFields();

    }



    // Protected Constructors

    protected internal SoPGXImageRW(ConstructorCommand c)

      : base(c)

    {
    }



    /// <summary>
    /// Adopts an existing native pointer without ownership (false). If base setup throws, akav runs
    /// in the finally block before the exception propagates.
    /// </summary>
    protected internal unsafe SoPGXImageRW(IntPtr obj, ConstructorCommand c)

      : base(ConstructorCommand.DontCreateInstance)

    {

      Boolean finishedOk = false;

      try

      {

        global::SoPGXImageRW* arg0 = (global::SoPGXImageRW*)obj.ToPointer();

        IntPtr handle = new IntPtr(arg0);

        SetUnmanagedHandle(handle, false);

        base.InitializeManagedFields();

        finishedOk = true;

      }

      finally

      {

        if (!finishedOk)

        {

          this.akav();

        }

      }

    }

  }

}
