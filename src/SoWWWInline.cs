/*
 * Exposes a native SoWWWInline node with field views for bounding-box center and size, a name path
 * and an alternate representation. Static members read and write class-wide native settings, such
 * as bounding-box visibility and the read-as-file flag, each under ConstructorMutex. Instance
 * methods query, request, cancel or set a node's URL data through its handle without locking.
 * InvokeFetchURLCallback passes a URL and node to whichever of two static managed delegates is
 * set.
 */
namespace CYNOVIA.Inventor.Nodes
{
using System;
using System.Runtime.InteropServices;
using CYNOVIA.Inventor;
using CYNOVIA.Inventor.Fields;
using CYNOVIA.Inventor.Nodekits;
using CYNOVIA.Inventor.Collections;
using CYNOVIA.Inventor.Nodes;
using SbLinear;
#pragma warning disable 618

  public class SoWWWInline : CYNOVIA.Inventor.Nodes.SoNode
  {
    /// <summary>
    /// All four are null until InitializeManagedFields binds them.
    /// </summary>
    public SoSFVec3f bboxCenter;
    public SoSFVec3f bboxSize;
    public SoSFFilePathString name;
    public SoSFNode alternateRep;
    /// <summary>
    /// NEVER, UNTIL_LOADED and ALWAYS take 0, 1 and 2. These ints are what SetBoundingBoxVisibility
    /// sends and what GetBoundingBoxVisibility casts back.
    /// </summary>
    public enum BboxVisibilities
    {
      NEVER,
      UNTIL_LOADED,
      ALWAYS,
    }

    /// <summary>
    /// Binds the two vectors at 208 and 252, the path string at 296 and the node at 416, then calls
    /// SoNode's binding.
    /// </summary>
    protected unsafe override void InitializeManagedFields()
    {
#line hidden
      {
        {
          IntPtr __field = this.m_HandleContainer.Handle;
          this.bboxCenter = new SoSFVec3f(new IntPtr(((byte*)__field) + 208), SoNetBase.ConstructorCommand.CreateFromInstance);
        };
      };
      {
        {
          IntPtr __field = this.m_HandleContainer.Handle;
          this.bboxSize = new SoSFVec3f(new IntPtr(((byte*)__field) + 252), SoNetBase.ConstructorCommand.CreateFromInstance);
        };
      };
      {
        {
          IntPtr __field = this.m_HandleContainer.Handle;
          this.name = new SoSFFilePathString(new IntPtr(((byte*)__field) + 296), SoNetBase.ConstructorCommand.CreateFromInstance);
        };
      };
      {
        {
          IntPtr __field = this.m_HandleContainer.Handle;
          this.alternateRep = new SoSFNode(new IntPtr(((byte*)__field) + 416), SoNetBase.ConstructorCommand.CreateFromInstance);
        };
      };
      base.InitializeManagedFields();
    }

    /// <summary>
    /// Static, so one callback pair serves every SoWWWInline; if both delegates are set,
    /// InvokeFetchURLCallback calls only furlCB.
    /// </summary>
    protected static CYNOVIA.Inventor.Nodes.SoWWWInline.FetchURLCallback furlCB = null;
    protected static CYNOVIA.Inventor.Nodes.SoWWWInline.FetchURLUserDataCallback furlUserDataCB = null;
    /// <summary>
    /// Passed as the third argument, and only to furlUserDataCB.
    /// </summary>
    protected static object furlUserData = null;

    /// <summary>
    /// The setting is class-wide, since the native call takes no node. The enum goes across as its
    /// int value, so NEVER is sent as 0.
    /// </summary>
    public static void SetBoundingBoxVisibility(CYNOVIA.Inventor.Nodes.SoWWWInline.BboxVisibilities b)
    {
      lock (SoNetBase.ConstructorMutex)
      {
        NativeMethods.SoWWWInlineSetBoundingBoxVisibility((int)b);
      }
    }

    /// <summary>
    /// Resolves urlData to its native handle and hands it to this node's native object; no lock is
    /// taken.
    /// </summary>
    public unsafe void SetChildData(SoNode urlData)
    {
#line hidden
      {
        IntPtr unmanagedUrlData = SoNetBase.GetUnmanagedHandle(urlData);
        {
          IntPtr __field = this.m_HandleContainer.Handle;
          NativeMethods.SoWWWInlineSetChildData((global::SoWWWInline*)__field.ToPointer(), (global::SoNode*)unmanagedUrlData.ToPointer());
        };
      };
    }

    /// <summary>
    /// Writes 0 or 1 straight into the native int that SoWWWInlineReadAsSoFile points to. The lock
    /// keeps this write from interleaving with GetReadAsSoFile.
    /// </summary>
    public static unsafe void SetReadAsSoFile([MarshalAs(UnmanagedType.U1)] bool onOff)
    {
      lock (SoNetBase.ConstructorMutex)
      {
#line hidden
        {
          int __gen_managedObj0;
          if (onOff == false)
          {
            __gen_managedObj0 = 0;
          }
          else
          {
            __gen_managedObj0 = 1;
          };
          int __ret_unmanagedObj0 = __gen_managedObj0;
          {
            *NativeMethods.SoWWWInlineReadAsSoFile = __ret_unmanagedObj0;
          };
        };
      }
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool GetReadAsSoFile()
    {
      lock (SoNetBase.ConstructorMutex)
      {
        // Reads the same native int the setter writes; any nonzero value reads as true.
        int __result0 = *NativeMethods.SoWWWInlineReadAsSoFile;
#line hidden
        {
          Boolean __retvalue_managedObj0;
          if (__result0 == 0)
          {
            __retvalue_managedObj0 = false;
          }
          else
          {
            __retvalue_managedObj0 = true;
          };
          return __retvalue_managedObj0;
        };
      }
    }

    /// <summary>
    /// Converts the returned native pointer to a managed SbColor with SbColor.marshall while the
    /// lock is still held.
    /// </summary>
    public static unsafe SbColor GetBoundingBoxColor()
    {
      lock (SoNetBase.ConstructorMutex)
      {
        IntPtr __result0;
        __result0 = new IntPtr(NativeMethods.SoWWWInlineGetBoundingBoxColor());
        return SbColor.marshall(__result0);
      }
    }

    public static CYNOVIA.Inventor.Nodes.SoWWWInline.BboxVisibilities GetBoundingBoxVisibility()
    {
      lock (SoNetBase.ConstructorMutex)
      {
        int __result0 = NativeMethods.SoWWWInlineGetBoundingBoxVisibility();
        // The cast is unchecked, so a native value outside 0 to 2 becomes an unnamed
        // BboxVisibilities value instead of throwing.
        return (CYNOVIA.Inventor.Nodes.SoWWWInline.BboxVisibilities)__result0;
      }
    }

    public unsafe string GetFullURLName()
    {
      IntPtr __field = this.m_HandleContainer.Handle;
#line hidden
      {
        sbyte* __result0;
        // Gets the native string object, takes its character pointer with SbStringGetString, and
        // copies the null-terminated bytes into a new managed string.
        __result0 = NativeMethods.SbStringGetString(NativeMethods.SoWWWInlineGetFullURLName((global::SoWWWInline*)__field.ToPointer()));
        return new string(__result0);
      };
    }

    protected internal SoWWWInline(SoNetBase.ConstructorCommand c) : 
            base(c)
    {
    }

    /// <summary>
    /// The c argument is unused; obj is wrapped, and failure while setting the handle or binding
    /// disposes the wrapper.
    /// </summary>
    protected internal unsafe SoWWWInline(IntPtr obj, SoNetBase.ConstructorCommand c)
      : base(SoNetBase.ConstructorCommand.DontCreateInstance)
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
    /// A nonzero native result maps to true, zero to false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool IsURLDataHere()
    {
#line hidden
      {
        Boolean __ret0;
        IntPtr __field = this.m_HandleContainer.Handle;
        {
          int __result0 = NativeMethods.SoWWWInlineIsURLDataHere((global::SoWWWInline*)__field.ToPointer());
          if (__result0 == 0)
          {
            __ret0 = false;
          }
          else
          {
            __ret0 = true;
          };
        };
        return __ret0;
      };
    }

    /// <summary>
    /// Forwards to native code through the handle without a lock and without checking
    /// IsURLDataRequested first.
    /// </summary>
    public unsafe void CancelURLDataRequest()
    {
      IntPtr __field = this.m_HandleContainer.Handle;
#line hidden
      {
        NativeMethods.SoWWWInlineCancelURLDataRequest((global::SoWWWInline*)__field.ToPointer());
      };
    }

    /// <summary>
    /// Forwards to native code through the handle without a lock; IsURLDataRequested and
    /// IsURLDataHere report the state afterwards.
    /// </summary>
    public unsafe void RequestURLData()
    {
      IntPtr __field = this.m_HandleContainer.Handle;
#line hidden
      {
        NativeMethods.SoWWWInlineRequestURLData((global::SoWWWInline*)__field.ToPointer());
      };
    }

    /// <summary>
    /// Same int-to-bool mapping as IsURLDataHere: nonzero is true.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool IsURLDataRequested()
    {
#line hidden
      {
        Boolean __ret0;
        IntPtr __field = this.m_HandleContainer.Handle;
        {
          int __result0 = NativeMethods.SoWWWInlineIsURLDataRequested((global::SoWWWInline*)__field.ToPointer());
          if (__result0 == 0)
          {
            __ret0 = false;
          }
          else
          {
            __ret0 = true;
          };
        };
        return __ret0;
      };
    }

    /// <summary>
    /// Calls furlCB if it is set, otherwise furlUserDataCB with furlUserData. If neither is set,
    /// nothing happens. The bool each delegate returns is discarded, and the static fields are read
    /// without taking ConstructorMutex.
    /// </summary>
    internal static void InvokeFetchURLCallback(string url, CYNOVIA.Inventor.Nodes.SoWWWInline node)
    {
      if (furlCB != null)
      {
        furlCB(url, node);
      }
      else
      if (furlUserDataCB != null)
      {
        furlUserDataCB(url, node, furlUserData);
      };
    }

    /// <summary>
    /// Suppresses finalization, then disposes.
    /// </summary>
    public void Destroy()
    {
      GC.SuppressFinalize(this);
      Dispose();
    }

    /// <summary>
    /// The U1 attribute marshals the bool return as one byte when the delegate is called from
    /// native code.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public delegate bool FetchURLCallback(string url, CYNOVIA.Inventor.Nodes.SoWWWInline node);
    [return: MarshalAs(UnmanagedType.U1)]
    public delegate bool FetchURLUserDataCallback(string url, CYNOVIA.Inventor.Nodes.SoWWWInline node, object userData);
  }
}
