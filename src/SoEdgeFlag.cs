/*
 * Exposes two SoMFInt32 field wrappers over a native object, each built on an address at a fixed
 * byte offset from the native pointer: edgeMarked at +208 and edgeUnmarked at +268. The IntPtr
 * constructor records the pointer first and then calls InitializeManagedFields, which reads that
 * handle back. Base setup runs last.
 */
namespace CYNOVIA.Inventor.Nodes
{
using System;






using System.Security;


using System.Resources;




using SysMath = System.Math;







  public class SoEdgeFlag : SoNode

  {

    // Public Fields

    public CYNOVIA.Inventor.Fields.SoMFInt32 edgeMarked;

    public CYNOVIA.Inventor.Fields.SoMFInt32 edgeUnmarked;



    // Managed Fields

    protected unsafe void InitializeManagedFields()

    {

      IntPtr handle;

      IntPtr unmanagedHandle;

      handle = m_HandleContainer.Handle;

      // Each wrapper gets its own offset from the same base pointer. Reordering the two field
      // builds is harmless, but both must follow SetUnmanagedHandle.
      unmanagedHandle = new IntPtr((void*)((IntPtr)((global::SoEdgeFlag*)handle.ToPointer()) + 208));

      this.edgeMarked = new CYNOVIA.Inventor.Fields.SoMFInt32(unmanagedHandle, SoNetBase.ConstructorCommand.CreateFromInstance);

      IntPtr handle1;

      IntPtr unmanagedHandle1;

      handle1 = m_HandleContainer.Handle;

      unmanagedHandle1 = new IntPtr((void*)((IntPtr)((global::SoEdgeFlag*)handle1.ToPointer()) + 268));

      this.edgeUnmarked = new CYNOVIA.Inventor.Fields.SoMFInt32(unmanagedHandle1, SoNetBase.ConstructorCommand.CreateFromInstance);

      base.InitializeManagedFields();

    }



    // Protected Constructors

    protected internal SoEdgeFlag(ConstructorCommand c)

      : base(c)

    {
    }



    /// <summary>
    /// Wraps an existing native object without ownership (false). If SetUnmanagedHandle or
    /// InitializeManagedFields throws, ajvu runs in the finally block and the exception still
    /// propagates.
    /// </summary>
    protected internal unsafe SoEdgeFlag(IntPtr obj, ConstructorCommand c)

      : base(ConstructorCommand.DontCreateInstance)

    {

      Boolean finishedOk = false;

      try

      {

        global::SoEdgeFlag* arg0 = (global::SoEdgeFlag*)obj.ToPointer();

        IntPtr handle = new IntPtr(arg0);

        SetUnmanagedHandle(handle, false);

        InitializeManagedFields();

        finishedOk = true;

      }

      finally

      {

        if (!finishedOk)

        {

          this.ajvu();

        }

      }

    }

  }

}
