/*
 * Gives managed access to a native object through a handle and exposes one field wrapper, mesh,
 * built over the address 208 bytes past the native pointer. Field wrappers can only be built after
 * the handle is set, because they read m_HandleContainer.Handle back to compute their address.
 */
namespace CYNOVIA.MeshViz.Nodes
{
using System;






using System.Security;


using System.Resources;




using SysMath = System.Math;







  public class PoIrregularMesh1D : PoMeshProperty

  {

    // Public Fields

    public CYNOVIA.MeshViz.Fields.PoSFIrregularMesh1D mesh;



    // Managed Fields

    protected unsafe void InitializeManagedFields()

    {

      IntPtr handle = m_HandleContainer.Handle;

      IntPtr unmanagedHandle = new IntPtr((void*)((IntPtr)((global::PoIrregularMesh1D*)handle.ToPointer()) + 208));

      this.mesh = new CYNOVIA.MeshViz.Fields.PoSFIrregularMesh1D(unmanagedHandle, ConstructorCommand.CreateFromInstance);

      base.InitializeManagedFields();

    }



    // Protected Constructors

    protected internal PoIrregularMesh1D(ConstructorCommand c)

      : base(c)

    {

    }



    /// <summary>
    /// Adopts an existing native pointer without ownership (false). It builds mesh inline, the same
    /// way InitializeManagedFields does, and then runs base setup. If any step throws, the finally
    /// block calls ajxz before the exception propagates.
    /// </summary>
    protected internal unsafe PoIrregularMesh1D(IntPtr obj, ConstructorCommand c)

      : base(ConstructorCommand.DontCreateInstance)

    {

      Boolean finishedOk = false;

      try

      {

        global::PoIrregularMesh1D* arg0 = (global::PoIrregularMesh1D*)obj.ToPointer();

        IntPtr handle = new IntPtr(arg0);

        SetUnmanagedHandle(handle, false);

        IntPtr handle1 = m_HandleContainer.Handle;

        IntPtr unmanagedHandle = new IntPtr((void*)((IntPtr)((global::PoIrregularMesh1D*)handle1.ToPointer()) + 208));

        this.mesh = new CYNOVIA.MeshViz.Fields.PoSFIrregularMesh1D(unmanagedHandle, ConstructorCommand.CreateFromInstance);

        base.InitializeManagedFields();

        finishedOk = true;

      }

      finally

      {

        if (!finishedOk)

        {

          this.ajxz();

        }

      }

    }

  }

}
