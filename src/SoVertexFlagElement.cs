/*
 * Gives managed access to a native element that builds no field wrappers, so setup defers to the
 * base class. The count methods forward to afno and afnp, the array methods wrap pointers from
 * afnq and afnr as SbNativeInt32Array, and the static ReInit hands native state and node pointers
 * to afns. The instance methods all read the pointer held in m_HandleContainer, which the IntPtr
 * constructor sets.
 */
namespace CYNOVIA.Inventor.Elements
{
using System;






using System.Security;


using System.Resources;




using SysMath = System.Math;







  public class SoVertexFlagElement : SoReplacedElement

  {

    // Managed Fields

    protected void InitializeManagedFields()

    {

      base.InitializeManagedFields();

    }



    // Static Methods

    public static unsafe void ReInit(CYNOVIA.Inventor.Misc.SoState p0_Argument, CYNOVIA.Inventor.Nodes.SoNode p1_Argument)

    {

      // Make sure the Inventor Library is initialized.

      var guard = SoNetBase.ConstructorMutex;

      IntPtr handle0;

      IntPtr handle1;

      // Both arguments are converted with the static GetUnmanagedHandle, so no instance of this
      // element is needed.
      handle0 = SoNetBase.GetUnmanagedHandle(p0_Argument);

      handle1 = SoNetBase.GetUnmanagedHandle(p1_Argument);

      Module1.afns((global::SoState*)handle0.ToPointer(), (global::SoNode*)handle1.ToPointer());

    }



    public static Int32 GetDefault()

    {

      // Make sure the Inventor Library is initialized.

      var guard = SoNetBase.ConstructorMutex;

      // Returns the constant -1 without any native call; only the ConstructorMutex read happens
      // first.
      return -1;

    }



    // Public Methods

    public unsafe Int32 GetNumMarked()

    {

      IntPtr handle = m_HandleContainer.Handle;

      return Module1.afno((global::SoVertexFlagElement*)handle.ToPointer());

    }



    public unsafe Int32 GetNumUnmarked()

    {

      IntPtr handle = m_HandleContainer.Handle;

      return Module1.afnp((global::SoVertexFlagElement*)handle.ToPointer());

    }



    public unsafe SbNativeInt32Array GetUnmarked()

    {

      IntPtr handle = m_HandleContainer.Handle;

      // The pairing is GetUnmarked with afnr and GetMarked with afnq, while the counts come from
      // afnp and afno.
      return new SbNativeInt32Array(Module1.afnr((global::SoVertexFlagElement*)handle.ToPointer()));

    }



    public unsafe SbNativeInt32Array GetMarked()

    {

      IntPtr handle = m_HandleContainer.Handle;

      return new SbNativeInt32Array(Module1.afnq((global::SoVertexFlagElement*)handle.ToPointer()));

    }



    // Protected Constructors

    protected internal SoVertexFlagElement(ConstructorCommand c)

      : base(c)

    {
    }



    /// <summary>
    /// Adopts an existing native pointer without ownership (false). akbj runs if base setup throws.
    /// </summary>
    protected internal unsafe SoVertexFlagElement(IntPtr obj, ConstructorCommand c)

      : base(ConstructorCommand.DontCreateInstance)

    {

      Boolean finishedOk = false;

      try

      {

        global::SoVertexFlagElement* arg0 = (global::SoVertexFlagElement*)obj.ToPointer();

        IntPtr handle = new IntPtr(arg0);

        SetUnmanagedHandle(handle, false);

        base.InitializeManagedFields();

        finishedOk = true;

      }

      finally

      {

        if (!finishedOk)

        {

          this.akbj();

        }

      }

    }

  }

}
