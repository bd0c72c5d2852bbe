/*
 * Drives a native renderer object from managed code: most methods fetch the native pointer from
 * m_HandleContainer, forward to one Module1 call and convert the int result back to a bool or
 * enum. Managed objects handed to native setters are held by Normal GCHandles, so the garbage
 * collector cannot reclaim them while native code may use their pointers, and DisposeInternal
 * releases those handles. Abort delegates live only in managed fields; the native side receives a
 * GCHandle to this renderer as its cookie.
 */
namespace CYNOVIA.Inventor
{
using System;





using System.Runtime.InteropServices;

using System.Security;

using System.Threading;

using System.Resources;




using SysMath = System.Math;



using CYNOVIA.Inventor.Components;



using CYNOVIA.Inventor;

using CYNOVIA.Inventor.Actions;

using CYNOVIA.Inventor.Nodes;



  public partial class SoOffscreenRenderer : SoNetBase

  {

    // Delegate Declarations

    /// <summary>

    /// Delegate for Abort Callback.

    /// </summary>

    /// <remarks>

    /// Method to be called indicating whether to continue or abort rendering.

    /// </remarks>

    /// <example> 

    /// <code> 

    /// SbColor bgColor = new SbColor(0.0f, 0.0f, 0.5f);

    /// AbortCB myAbort = new AbortCB( AbortRendering );

    /// SoOffscreenRenderer myRenderer = new SoOffscreenRenderer(viewport);

    ///

    /// myRenderer.SetAbortCallback(myAbort);

    /// </code>

    /// </example>

    /// <param name="numSubimage">The subimage number, starting from zero.</param>

    /// <param name="subimageCount">The total number of subimages that will make up

    ///                             the scene.</param>

    public delegate SoOffscreenRenderer.AbortCodes AbortCB(

      int numSubimage, int subimageCount);

    // Enums

    /// <summary>

    /// Enumeration specifying return values for the abort callbacks.

    /// </summary>

    public enum AbortCodes

    {

      /// <summary>

      /// Abort rendering.

      /// </summary>

      ABORT = 1,

      /// <summary>

      /// Continue rendering.

      /// </summary>

      CONTINUE = 0,

    }

    /// <summary>

    /// Enumeration of buffer types.

    /// </summary>

    public enum BufferTypes

    {

      /// <summary>

      /// JPEG buffer.

      /// </summary>

      JPEG_BUFFER = 1,

      /// <summary>

      /// Rgb buffer.

      /// </summary>

      RGB_BUFFER = 0,

    }

    /// <summary>

    /// Enumeration of values specifying which color components will be rendered.

    /// </summary>

    public enum Components

    {

      /// <summary>

      /// RGBA.

      /// </summary>

      RGB_TRANSPARENCY = 4,

      /// <summary>

      /// Gray and alpha.

      /// </summary>

      LUMINANCE_TRANSPARENCY = 2,

      /// <summary>

      /// Gray.

      /// </summary>

      LUMINANCE = 1,

      /// <summary>

      /// RGB.

      /// </summary>

      RGB = 3,

    }

    /// <summary>
    /// Passed to WriteToTIFF as its int value. The one-argument WriteToTIFF uses
    /// PACKBITS_COMPRESSION (1).
    /// </summary>
    public enum TIFFCompressionModes

    {

      PACKBITS_COMPRESSION = 1,

      NO_COMPRESSION = 0,

    }

    // Private Members

    GCHandle m_setGraphicConfigTemplate_gTemplate_StrongReference;

    /// <summary>
    /// There is one Normal GCHandle per setter, each keeping the last non-null argument of
    /// SetTileObserver, SetGraphicConfigTemplate or SetGLRenderAction reachable. An unallocated
    /// handle means no object is held.
    /// </summary>
    GCHandle m_setTileObserver_tileObserver_StrongReference;

    GCHandle m_setGLRenderAction_ra_StrongReference;

    /// <summary>
    /// Handle on this renderer itself, allocated in ExtraConstructor. Its IntPtr form is the cookie
    /// given to the native abort registration, and it is freed only when disposing with
    /// disposingManaged true.
    /// </summary>
    protected GCHandle m_strongReference;



    // Managed Fields

    protected AbortCB abortCB;

    /// <summary>
    /// At most one of abortCB and abortUserDataCB is non-null, because each SetAbortCallback
    /// overload sets one and clears the other. abortUserData is passed only to abortUserDataCB.
    /// </summary>
    protected AbortUserDataCB abortUserDataCB;

    protected object abortUserData;



    // Private Functions

    private void ExtraConstructor()

    {

      // Every constructor reaches this, so each instance holds exactly one self handle before any
      // abort callback can be registered. While this handle is allocated, the renderer stays
      // reachable.
      GCHandle gCHandle = GCHandle.Alloc(this, GCHandleType.Normal);

      this.m_strongReference = gCHandle;



      this.abortCB = null;

      this.abortUserDataCB = null;

      this.abortUserData = null;

    }





    /// <summary>
    /// Frees the self handle only for managed disposal. With disposingManaged false, the handle
    /// stays allocated.
    /// </summary>
    private void SoOffscreenRendererDispose([MarshalAs(UnmanagedType.U1)] bool disposingManaged)

    {

      if (disposingManaged)

      {

        this.m_strongReference.Free();

      }

    }



    // Managed Fields

    protected void InitializeManagedFields()

    {

    }



    /// <summary>
    /// m_hasDispose guards the frees, so a second call does not free handles again. The IsAllocated
    /// checks skip setters that were never called or were last called with null.
    /// base.DisposeInternal runs on every call, outside the guard.
    /// </summary>
    protected override void DisposeInternal([MarshalAs(UnmanagedType.U1)] bool disposingManaged)

    {

      if (!this.m_hasDispose)

      {

        if (this.m_setGLRenderAction_ra_StrongReference.IsAllocated)

        {

          this.m_setGLRenderAction_ra_StrongReference.Free();

        }

        if (this.m_setTileObserver_tileObserver_StrongReference.IsAllocated)

        {

          this.m_setTileObserver_tileObserver_StrongReference.Free();

        }

        if (this.m_setGraphicConfigTemplate_gTemplate_StrongReference.IsAllocated)

        {

          this.m_setGraphicConfigTemplate_gTemplate_StrongReference.Free();

        }

        SoOffscreenRendererDispose(disposingManaged);

      }

      base.DisposeInternal(disposingManaged);

    }



    public unsafe int GetColorDepth()

    {

      IntPtr handle = m_HandleContainer.Handle;

      return Module1.ajci((global::SoOffscreenRenderer*)handle.ToPointer());

    }



    public unsafe void SetColorDepth(int nbits)

    {

      IntPtr handle = m_HandleContainer.Handle;

      // nbits reaches ajdf unchanged; no range is enforced here.
      Module1.ajdf((global::SoOffscreenRenderer*)handle.ToPointer(), nbits);

    }



    public unsafe SbDeviceContext GetDC()

    {

      SbDeviceContext result;

      global::HDC__** value;

      IntPtr handle = m_HandleContainer.Handle;

      // ajde returns a pointer, and the int stored at that address is read to build the
      // SbDeviceContext.
      value = Module1.ajde((global::SoOffscreenRenderer*)handle.ToPointer());

      result = new SbDeviceContext(*(int*)value);

      return result;

    }



    public unsafe CYNOVIA.Inventor.Components.SoGLGraphicConfigTemplate GetGraphicConfigTemplate()

    {

      global::SoGLGraphicConfigTemplate* value;

      IntPtr handle = m_HandleContainer.Handle;

      value = Module1.ajdh((global::SoOffscreenRenderer*)handle.ToPointer());

      // A null native template maps to null instead of a wrapper object.
      if (value == null)

      {

        return null;

      }

      IntPtr handle1 = new IntPtr((void*)value);

      return (CYNOVIA.Inventor.Components.SoGLGraphicConfigTemplate)PanObjectManager.GetManagedObjectFor(handle1, typeof(CYNOVIA.Inventor.Components.SoGLGraphicConfigTemplate), false);

    }



    [return: MarshalAs(UnmanagedType.U1)]

    public unsafe bool GetPbufferEnable()

    {

      bool result;

      IntPtr handle = m_HandleContainer.Handle;

      Int32 value;

      // For the ajcj result, zero gives false and any nonzero value gives true.
      if (Module1.ajcj((global::SoOffscreenRenderer*)handle.ToPointer()) == 0)

      {

        value = 0;

      }

      else

      {

        value = 1;

      }

      result = value != 0;

      return result;

    }



    public unsafe void SetPbufferEnable([MarshalAs(UnmanagedType.U1)] bool enable)

    {

      Int32 value;

      // The native side receives 1 for true and 0 for false.
      if (!enable)

      {

        value = 0;

      }

      else

      {

        value = 1;

      }

      Int32 arg1 = value;

      IntPtr handle = m_HandleContainer.Handle;

      Module1.ajdg((global::SoOffscreenRenderer*)handle.ToPointer(), arg1);

    }



    public unsafe void SetTileObserver(SoOffscreenTileObserver tileObserver)

    {

      // Releases the handle on the previous observer first, so replacing or clearing the observer
      // does not leave a stale handle. With null, no new handle is taken and the field stays
      // unallocated.
      if (this.m_setTileObserver_tileObserver_StrongReference.IsAllocated)

      {

        this.m_setTileObserver_tileObserver_StrongReference.Free();

      }

      if (tileObserver != null)

      {

        GCHandle gCHandle = GCHandle.Alloc(tileObserver, GCHandleType.Normal);

        this.m_setTileObserver_tileObserver_StrongReference = gCHandle;

      }

      IntPtr handle;

      // GetUnmanagedHandle runs for null too, and its result is forwarded to ajdd unchanged.
      IntPtr unmanagedHandle = GetUnmanagedHandle(tileObserver);

      handle = m_HandleContainer.Handle;

      Module1.ajdd((global::SoOffscreenRenderer*)handle.ToPointer(), (global::SoOffscreenTileObserver*)unmanagedHandle.ToPointer());

    }



    public unsafe void SetGraphicConfigTemplate(CYNOVIA.Inventor.Components.SoGLGraphicConfigTemplate gTemplate)

    {

      // Uses the same keep-alive pattern as SetTileObserver: free the old handle, take one on the
      // new non-null template, then pass its native pointer to ajdi.
      if (this.m_setGraphicConfigTemplate_gTemplate_StrongReference.IsAllocated)

      {

        this.m_setGraphicConfigTemplate_gTemplate_StrongReference.Free();

      }

      if (gTemplate != null)

      {

        GCHandle gCHandle = GCHandle.Alloc(gTemplate, GCHandleType.Normal);

        this.m_setGraphicConfigTemplate_gTemplate_StrongReference = gCHandle;

      }

      IntPtr handle;

      IntPtr unmanagedHandle = GetUnmanagedHandle(gTemplate);

      handle = m_HandleContainer.Handle;

      Module1.ajdi((global::SoOffscreenRenderer*)handle.ToPointer(), (global::SoGLGraphicConfigTemplate*)unmanagedHandle.ToPointer());

    }



    public unsafe uint GetBufferSize(SoOffscreenRenderer.BufferTypes buffType)

    {

      IntPtr handle = m_HandleContainer.Handle;

      return Module1.ajdc((global::SoOffscreenRenderer*)handle.ToPointer(), (int)buffType);

    }



    public unsafe uint GetBufferSize()

    {

      IntPtr handle = m_HandleContainer.Handle;

      // Defaults to RGB_BUFFER (0), so it matches GetBufferSize(BufferTypes.RGB_BUFFER).
      return Module1.ajdc((global::SoOffscreenRenderer*)handle.ToPointer(), ((int)SoOffscreenRenderer.BufferTypes.RGB_BUFFER));

    }



    public unsafe SbNativeByteArray GetBuffer(SoOffscreenRenderer.BufferTypes buffType)

    {

      IntPtr handle = m_HandleContainer.Handle;

      // The native pointer from ajdb is wrapped in SbNativeByteArray. The no-argument overload
      // below uses RGB_BUFFER.
      return new SbNativeByteArray(Module1.ajdb((global::SoOffscreenRenderer*)handle.ToPointer(), (int)buffType));

    }



    public unsafe SbNativeByteArray GetBuffer()

    {

      IntPtr handle = m_HandleContainer.Handle;

      return new SbNativeByteArray(Module1.ajdb((global::SoOffscreenRenderer*)handle.ToPointer(), ((int)SoOffscreenRenderer.BufferTypes.RGB_BUFFER)));

    }



    /// <summary>
    /// minFsaaBits and maxFsaaBits reach ajdj unchanged. The shorter overloads fill them with 0 and
    /// Int32.MaxValue.
    /// </summary>
    public unsafe void SetFullSceneAntialiasing(CYNOVIA.Inventor.Components.SoGraphicConfigTemplate.Preferences pref, Int32 minFsaaBits, Int32 maxFsaaBits)

    {

      IntPtr handle = m_HandleContainer.Handle;

      Module1.ajdj((global::SoOffscreenRenderer*)handle.ToPointer(), (int)pref, minFsaaBits, maxFsaaBits);

    }



    public unsafe void SetFullSceneAntialiasing(CYNOVIA.Inventor.Components.SoGraphicConfigTemplate.Preferences pref)

    {

      IntPtr handle = m_HandleContainer.Handle;

      Module1.ajdj((global::SoOffscreenRenderer*)handle.ToPointer(), (int)pref, 0, Int32.MaxValue);

    }



    public unsafe void SetFullSceneAntialiasing(CYNOVIA.Inventor.Components.SoGraphicConfigTemplate.Preferences pref, Int32 minFsaaBits)

    {

      IntPtr handle = m_HandleContainer.Handle;

      // For example, SetFullSceneAntialiasing(pref, 4) calls ajdj(ptr, (int)pref, 4, 2147483647).
      Module1.ajdj((global::SoOffscreenRenderer*)handle.ToPointer(), (int)pref, minFsaaBits, Int32.MaxValue);

    }



    public unsafe UInt64 GetLongBufferSize(SoOffscreenRenderer.BufferTypes buffType)

    {

      IntPtr handle = m_HandleContainer.Handle;

      // Uses the same native call and argument as GetBufferSize(buffType), with the result
      // returned widened to UInt64.
      return Module1.ajdc((global::SoOffscreenRenderer*)handle.ToPointer(), (int)buffType);

    }



    public static Single GetScreenPixelsPerInch()

    {

      // Make sure the Inventor Library is initialized.

      var guard = SoNetBase.ConstructorMutex;

      Single value;

      // Static, so it needs no renderer instance or handle.
      value = Module1.ajcn();

      return value;

    }



    public unsafe Int32 GetNumEdgePixels()

    {

      IntPtr handle = m_HandleContainer.Handle;

      return Module1.ajcg((global::SoOffscreenRenderer*)handle.ToPointer());

    }



    public unsafe void SetNumEdgePixels(Int32 nb)

    {

      IntPtr handle = m_HandleContainer.Handle;

      Module1.ajcr((global::SoOffscreenRenderer*)handle.ToPointer(), nb);

    }



    // Protected Constructors

    protected internal SoOffscreenRenderer(ConstructorCommand c)

      : base(c)

    {

      // On this path, base(c) receives the command; this constructor only adds the self handle and
      // resets the abort fields. It calls ajvn if ExtraConstructor throws.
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



    protected internal unsafe SoOffscreenRenderer(IntPtr obj, ConstructorCommand c)

      : base(ConstructorCommand.DontCreateInstance)

    {

      Boolean finishedOk = false;

      try

      {

        global::SoOffscreenRenderer* arg0 = (global::SoOffscreenRenderer*)obj.ToPointer();

        IntPtr handle = new IntPtr(arg0);

        // Adopts an existing native pointer without ownership (false), unlike the public
        // constructor, which passes true after allocating.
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



    // Public Constructors

    public unsafe SoOffscreenRenderer(CYNOVIA.Inventor.Actions.SoGLRenderAction ra)

      : base(ConstructorCommand.DontCreateInstance)

    {

      Boolean finishedOk = false;

      try

      {

        Object monitor;

        // The action's native handle is fetched before taking the lock, so the lock covers only
        // allocation and native construction.
        IntPtr unmanagedHandle = GetUnmanagedHandle(ra);

        // Make sure the Inventor Library is initialized.

        monitor = SoNetBase.ConstructorMutex;

        global::SoOffscreenRenderer* handle;

        // Allocation and native construction are serialized on ConstructorMutex, and the
        // surrounding try/finally releases the lock on any exception.
        Monitor.Enter(monitor);
        try
        {

        // Allocates a 244-byte block and constructs in it with ajcm. If ajcm throws,
        // newInstFinishedOk stays false and the inner finally deletes the block.
        global::SoOffscreenRenderer* tempNewInst = (global::SoOffscreenRenderer*)Module1.@new(

          ((UInt32)244));

        {

          Boolean newInstFinishedOk = false;

          try

          {

            if (tempNewInst != null)

            {

              handle = Module1.ajcm(tempNewInst, (global::SoGLRenderAction*)unmanagedHandle.ToPointer());

              newInstFinishedOk = true;

            }

            else

            {

              // If @new returned null, handle stays null and SetUnmanagedHandle later receives
              // IntPtr.Zero.
              handle = null;

              newInstFinishedOk = true;

            }

          }

          finally

          {

            if (!newInstFinishedOk)

            {

              Module1.delete((void*)tempNewInst);

            }

          }

        }

        }
        finally
        {
          Monitor.Exit(monitor);
        }

        IntPtr tempHandle = new IntPtr((void*)handle);

        // Passes true, unlike the adopting constructors, which pass false.
        SetUnmanagedHandle(tempHandle, true);

        this.ExtraConstructor();

        finishedOk = true;

      }

      finally

      {

        if (!finishedOk)

        {

          // Any exception after the lock is released, from SetUnmanagedHandle or ExtraConstructor,
          // triggers ajvn.
          this.ajvn();

        }

      }

    }



    public unsafe SoOffscreenRenderer.Components GetComponents()

    {

      IntPtr handle = m_HandleContainer.Handle;

      // The int from ajcd is cast straight to Components, and a value with no matching member
      // still converts without error.
      return (SoOffscreenRenderer.Components)Module1.ajcd((global::SoOffscreenRenderer*)handle.ToPointer());

    }



    public unsafe void SetComponents(SoOffscreenRenderer.Components components)

    {

      IntPtr handle = m_HandleContainer.Handle;

      Module1.ajco((global::SoOffscreenRenderer*)handle.ToPointer(), (int)components);

    }



    public unsafe SbViewportRegion GetViewportRegion()

    {

      SbViewportRegion result;

      global::SbViewportRegion* value;

      IntPtr handle = m_HandleContainer.Handle;

      value = Module1.ajct((global::SoOffscreenRenderer*)handle.ToPointer());

      IntPtr value2 = new IntPtr((void*)value);

      // SbViewportRegion.marshall builds the managed value from the native pointer returned by
      // ajct.
      result = SbViewportRegion.marshall(value2);

      return result;

    }



    public unsafe void SetGLRenderAction(CYNOVIA.Inventor.Actions.SoGLRenderAction ra)

    {

      // Uses the same keep-alive pattern as the other setters: free the old handle, hold the new
      // non-null action, and pass its pointer to ajcw.
      if (this.m_setGLRenderAction_ra_StrongReference.IsAllocated)

      {

        this.m_setGLRenderAction_ra_StrongReference.Free();

      }

      if (ra != null)

      {

        GCHandle gCHandle = GCHandle.Alloc(ra, GCHandleType.Normal);

        this.m_setGLRenderAction_ra_StrongReference = gCHandle;

      }

      IntPtr handle;

      IntPtr unmanagedHandle = GetUnmanagedHandle(ra);

      handle = m_HandleContainer.Handle;

      Module1.ajcw((global::SoOffscreenRenderer*)handle.ToPointer(), (global::SoGLRenderAction*)unmanagedHandle.ToPointer());

    }



    public unsafe SbColor GetBackgroundColor()

    {

      SbColor result;

      global::SbColor* value;

      IntPtr handle = m_HandleContainer.Handle;

      value = Module1.ajch((global::SoOffscreenRenderer*)handle.ToPointer());

      IntPtr value2 = new IntPtr((void*)value);

      // SbColor.marshall builds the managed value from the native pointer returned by ajch.
      result = SbColor.marshall(value2);

      return result;

    }



    [return: MarshalAs(UnmanagedType.U1)]

    public unsafe bool Render(CYNOVIA.Inventor.Nodes.SoNode scene)

    {

      bool result;

      IntPtr unmanagedHandle = GetUnmanagedHandle(scene);

      IntPtr handle;

      handle = m_HandleContainer.Handle;

      Int32 value;

      // ajcy receives a node pointer here and a path pointer in the next overload. A nonzero
      // result means true.
      if (Module1.ajcy((global::SoOffscreenRenderer*)handle.ToPointer(), (global::SoNode*)unmanagedHandle.ToPointer()) == 0)

      {

        value = 0;

      }

      else

      {

        value = 1;

      }

      result = value != 0;

      return result;

    }



    [return: MarshalAs(UnmanagedType.U1)]

    public unsafe bool Render(SoPath scene)

    {

      bool result;

      IntPtr unmanagedHandle = GetUnmanagedHandle(scene);

      IntPtr handle;

      handle = m_HandleContainer.Handle;

      Int32 value;

      if (Module1.ajcy((global::SoOffscreenRenderer*)handle.ToPointer(), (global::SoPath*)unmanagedHandle.ToPointer()) == 0)

      {

        value = 0;

      }

      else

      {

        value = 1;

      }

      result = value != 0;

      return result;

    }



    [return: MarshalAs(UnmanagedType.U1)]

    public unsafe bool WriteToTIFF(string fileName, SoOffscreenRenderer.TIFFCompressionModes comp)

    {

      // The name is copied into ANSI bytes on the unmanaged heap, and the finally block frees it
      // even when the native write throws. Characters outside the ANSI code page are not kept as
      // they were.
      IntPtr name = Marshal.StringToHGlobalAnsi(fileName);

      try { return Module1.SoOffscreenRenderer_writeToTIFF((global::SoOffscreenRenderer*)m_HandleContainer.Handle.ToPointer(), (sbyte*)name.ToPointer(), (int)comp) != 0; }

      finally { Marshal.FreeHGlobal(name); }

    }



    [return: MarshalAs(UnmanagedType.U1)]

    public unsafe bool WriteToJPEG(string fileName, float quality)

    {

      IntPtr name = Marshal.StringToHGlobalAnsi(fileName);

      // quality reaches the native writer unchecked, and a nonzero result means true. The
      // one-argument overload uses 1.0f.
      try { return Module1.SoOffscreenRenderer_writeToJPEG((global::SoOffscreenRenderer*)m_HandleContainer.Handle.ToPointer(), (sbyte*)name.ToPointer(), quality) != 0; }

      finally { Marshal.FreeHGlobal(name); }

    }



    // The native side calls back Module1.marshal_cb_add_abort_callback with this object's GCHandle

    private unsafe void SetNativeAbordCallback(bool clear)

    {

      // With clear true, null is passed as the cookie; otherwise the IntPtr of m_strongReference
      // is passed, which stays valid until managed disposal frees it. The middle argument is
      // always null.
      Module1.SoOffscreenRenderer_setAbortCallback((global::SoOffscreenRenderer*)m_HandleContainer.Handle.ToPointer(), null, clear ? null : GCHandle.ToIntPtr(m_strongReference).ToPointer());

    }



    [return: MarshalAs(UnmanagedType.U1)]

    public bool WriteToTIFF(string fileName)

    {

      return WriteToTIFF(fileName, SoOffscreenRenderer.TIFFCompressionModes.PACKBITS_COMPRESSION);

    }



    [return: MarshalAs(UnmanagedType.U1)]

    public bool WriteToJPEG(string fileName)

    {

      return WriteToJPEG(fileName, 1.0f);

    }



    public void SetAbortCallback(AbortUserDataCB cb, Object userData)

    {

      // A null cb clears the native registration, and a non-null one registers the self cookie.
      // For example, SetAbortCallback(null, data) clears it natively yet still stores data in
      // abortUserData.
      Byte arg0 = (Byte)((cb == null) ? 1 : 0);

      SetNativeAbordCallback(arg0 != 0);



      this.abortCB = null;



      this.abortUserDataCB = cb;



      this.abortUserData = userData;

    }



    public void SetAbortCallback(AbortCB cb)

    {

      // Registers or clears natively in the same way, then drops any user-data callback and its
      // data.
      Byte arg0 = (Byte)((cb == null) ? 1 : 0);

      SetNativeAbordCallback(arg0 != 0);



      this.abortCB = cb;



      this.abortUserDataCB = null;



      this.abortUserData = null;

    }



    /// <summary>
    /// abortCB is checked first, then abortUserDataCB. With neither set, the result is CONTINUE
    /// (0). Each delegate is read into a local first, so the delegate that passed the null check is
    /// the one invoked.
    /// </summary>
    internal AbortCodes InvokeAbortCallback(int numSubimage, int subimageCount)

    {

      {

        AbortCB abortCB = this.abortCB;

        if (abortCB != null)

        {

          return abortCB(numSubimage, subimageCount);

        }

      }

      {

        AbortUserDataCB abortUserDataCB = this.abortUserDataCB;

        if (abortUserDataCB != null)

        {

          return abortUserDataCB(numSubimage, subimageCount, abortUserData);

        }

      }

      return AbortCodes.CONTINUE;

    }



    /// <summary>
    /// Variant that also receives the object stored by SetAbortCallback(cb, userData).
    /// </summary>
    public delegate SoOffscreenRenderer.AbortCodes AbortUserDataCB(int numSubimage, int subimageCount, Object userData);

  }

}
