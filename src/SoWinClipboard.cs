/*
 * Bridges a native clipboard object. Copy forwards a node or path pointer with the first value
 * taken from an SbTime. Paste stores one managed callback and its user data, then passes the
 * native side a weak GCHandle to this clipboard. The weak handle is registered with
 * PanReferenceManager.Instance under that object's monitor at construction and unregistered the
 * same way at disposal, so both steps are serialized against each other.
 */
namespace CYNOVIA.Inventor.Win
{
using System;





using System.Runtime.InteropServices;

using System.Security;

using System.Threading;

using System.Resources;



using System.Data;

using SysMath = System.Math;



using CYNOVIA.Inventor;

using CYNOVIA.Inventor.Nodes;







  public partial class SoWinClipboard : SoNetBase

  {

    // Delegate Declarations

    public delegate void ClipboardPasteCB(SoPathList pathList, Object userData);

    // Protected Members

    protected GCHandle m_weakReference;



    // Managed Fields

    protected ClipboardPasteCB cpCB;

    /// <summary>
    /// Overwritten by every Paste call, so a second Paste before the first callback fires replaces
    /// both the callback and its data.
    /// </summary>
    protected Object cpUserData;



    // Private Functions

    private void ExtraConstructor()

    {

      IntPtr tempIntPtr;

      Monitor.Enter(PanReferenceManager.Instance);

      // WeakTrackResurrection creates the handle without keeping the clipboard alive. It is
      // allocated and registered while holding the PanReferenceManager.Instance lock, the same
      // lock DisposeInternal takes to unregister it.
      GCHandle gCHandle = GCHandle.Alloc(this, GCHandleType.WeakTrackResurrection);

      this.m_weakReference = gCHandle;



      tempIntPtr = (IntPtr)this.m_weakReference;

      PanReferenceManager.Instance.AddWeakReference(tempIntPtr);

      Monitor.Exit(PanReferenceManager.Instance);



      this.cpCB = null;



      this.cpUserData = null;

    }



    // Managed Fields

    protected void InitializeManagedFields()

    {

    }



    // Public Methods

    public unsafe void Copy(CYNOVIA.Inventor.Nodes.SoNode node, SbTime eventTime)

    {

      Int64 arg1 = 0;

      Int64 arg2 = 0;

      IntPtr handle0;

      IntPtr handle1;

      handle0 = SoNetBase.GetUnmanagedHandle(node);

      // GetValue fills two Int64 values; only the first is passed to aiax, and the second is
      // discarded.
      eventTime.GetValue(ref arg1, ref arg2);

      handle1 = m_HandleContainer.Handle;

      Module1.aiax((global::SoWinClipboard*)handle1.ToPointer(), (global::SoNode*)handle0.ToPointer(), arg1);

    }



    public unsafe void Copy(SoPath path, SbTime eventTime)

    {

      Int64 arg1 = 0;

      Int64 arg2 = 0;

      IntPtr handle0;

      IntPtr handle1;

      handle0 = SoNetBase.GetUnmanagedHandle(path);

      eventTime.GetValue(ref arg1, ref arg2);

      handle1 = m_HandleContainer.Handle;

      // Uses the same native entry as the node overload, with a path pointer instead.
      Module1.aiax((global::SoWinClipboard*)handle1.ToPointer(), (global::SoPath*)handle0.ToPointer(), arg1);

    }



    // Protected Constructors

    protected internal SoWinClipboard(ConstructorCommand c)

      : base(c)

    {

      // Both constructors run ExtraConstructor, so every instance has a registered weak handle.
      // ajvn runs if that registration throws.
      Boolean finishedOk = false;

      try

      {

        {

          this.ExtraConstructor();

        }

        finishedOk = true;

      }

      finally

      {

        if (!finishedOk)

        {

          this.ajvn();

        }

      }

    }



    protected internal unsafe SoWinClipboard(IntPtr obj, ConstructorCommand c)

      : base(ConstructorCommand.DontCreateInstance)

    {

      Boolean finishedOk = false;

      try

      {

        global::SoWinClipboard* arg0 = (global::SoWinClipboard*)obj.ToPointer();

        IntPtr handle = new IntPtr(arg0);

        // Adopts an existing native pointer without ownership (false) before registering the weak
        // handle.
        SetUnmanagedHandle(handle, false);

        this.ExtraConstructor();

        finishedOk = true;

      }

      finally

      {

        if (!finishedOk)

        {

          this.ajvn();

        }

      }

    }



    // Public Methods

    public void Paste(SbTime eventTime, ClipboardPasteCB cb)

    {

      // Calls the three-argument Paste with null user data.
      Paste(eventTime, cb, null);

    }



    // the native side calls back this clipboard's InvokeClipboardCB through its weak reference
    public unsafe void Paste(SbTime eventTime, ClipboardPasteCB cb, Object userData)

    {

      Int64 arg1 = 0;

      Int64 arg2 = 0;

      eventTime.GetValue(ref arg1, ref arg2);

      // The callback and data are stored before the native call, so they are already in place when
      // the native side uses the weak handle.
      this.cpCB = cb;

      this.cpUserData = userData;

      Module1.SoWinClipboard_paste((global::SoWinClipboard*)m_HandleContainer.Handle.ToPointer(), arg1, ((IntPtr)this.m_weakReference).ToPointer());

    }



    internal void InvokeClipboardCB(SoPathList pathList)

    {

      ClipboardPasteCB cpCB = this.cpCB;

      // With no callback set, the path list is ignored.
      if (cpCB != null)

      {

        cpCB(pathList, cpUserData);

      }

    }

    protected override void DisposeInternal([MarshalAs(UnmanagedType.U1)] bool disposingManaged)

    {

      IntPtr tempIntPtr;

      // The guard means the weak handle is unregistered and freed once. Here base.DisposeInternal
      // is called only inside the guard, so repeated calls do nothing.
      if (!this.m_hasDispose)

      {

        Monitor.Enter(PanReferenceManager.Instance);

        tempIntPtr = (IntPtr)this.m_weakReference;

        PanReferenceManager.Instance.RemoveWeakReference(tempIntPtr);

        this.m_weakReference.Free();

        Monitor.Exit(PanReferenceManager.Instance);

        base.DisposeInternal(disposingManaged);

      }

    }

  }

}
