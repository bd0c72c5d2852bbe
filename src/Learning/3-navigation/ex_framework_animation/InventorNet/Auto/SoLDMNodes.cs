/*
 * Static front end over process-wide native settings for tile loading, culling, memory limits and
 * visual feedback. Each getter and setter takes SoNetBase.ConstructorMutex and forwards to exactly
 * one native call. Booleans cross the boundary as 1 or 0, and any nonzero result comes back as
 * true. The class also keeps static slots for load and monitoring callbacks, each with an optional
 * user-data form. The internal Invoke methods dispatch notifications to those slots. Instances
 * only wrap an existing native pointer.
 */
namespace CYNOVIA.LDM {
using System;
using System.Windows.Forms;
using CYNOVIA.Inventor;
using CYNOVIA.Inventor.Elements;
using CYNOVIA.Inventor.Engines;
using CYNOVIA.Inventor.Specs;
using CYNOVIA.Inventor.Fields;
using CYNOVIA.Inventor.Manips;
using CYNOVIA.Inventor.Misc;
using CYNOVIA.Inventor.Models;
using CYNOVIA.Inventor.Nodes;
using CYNOVIA.Inventor.Nodekits;
using CYNOVIA.Inventor.Exceptions;
using CYNOVIA.Inventor.Events;
using CYNOVIA.Inventor.Variants;
using CYNOVIA.Inventor.Draggers;
using CYNOVIA.Core;
using CYNOVIA.LDM;

public partial class SoLDMGlobalResourceParameters : SoNetBase {
/// <summary>
/// The callback slots are static, so at most one handler of each kind serves the whole process. The
/// plain form and the user-data form are alternatives, and the Invoke methods check them in that
/// order.
/// </summary>
protected static LDMLoadCB m_LDMLoadCB;
public delegate void LDMLoadCB (bool startLoading);
protected static LDMLoadUserDataCB m_LDMLoadUserDataCB;
public delegate void LDMLoadUserDataCB (bool startLoading,
             Object userData);
protected static LDMMonitoringCB m_LDMMonitoringCB;
public delegate void LDMMonitoringCB (SoLDMTileManager tm, 
                 double elapsedTime,
         		 double memLoaded);
protected static LDMMonitoringUserDataCB m_LDMMonitoringUserDataCB;
public delegate void LDMMonitoringUserDataCB (SoLDMTileManager tm,
                     double elapsedTime,
         			 double memLoaded,
                     Object userData);
/// <summary>
/// Handed unchanged as the last argument to the matching user-data callback; never read anywhere
/// else here.
/// </summary>
protected static Object m_LDMLoadUserDataCBUserData;
protected static Object m_LDMMonitoringUserDataCBUserData;
protected void InitializeManagedFields () {
}
/// <summary>
/// The one-argument form always requests a redraw, because it passes 1 as the native forceRedraw
/// argument.
/// </summary>
public static void SetSliceEqualResolution (bool state)
{
   lock (SoNetBase.ConstructorMutex) {
      NativeMethods.SoLDMGlobalResourceParameters_SetSliceEqualResolution(((state)?(1):(0)),
            ((true)?(1):(0)));
   }
}

public static void SetSliceEqualResolution (bool state,
               bool forceRedraw)
{
   lock (SoNetBase.ConstructorMutex) {
      NativeMethods.SoLDMGlobalResourceParameters_SetSliceEqualResolution(((state)?(1):(0)),
            ((forceRedraw)?(1):(0)));
   }
}

/// <summary>
/// Any nonzero native result reads as true; only 0 gives false.
/// </summary>
public static bool GetSliceEqualResolution ()
{
   lock (SoNetBase.ConstructorMutex) {
   return (NativeMethods.SoLDMGlobalResourceParameters_GetSliceEqualResolution() != 0);   }
}

public static void SetMoveLowResolution (bool state)
{
   lock (SoNetBase.ConstructorMutex) {
      NativeMethods.SoLDMGlobalResourceParameters_SetMoveLowResolution(((state)?(1):(0)));
   }
}

public static bool GetViewpointRefinement ()
{
   lock (SoNetBase.ConstructorMutex) {
   return (NativeMethods.SoLDMGlobalResourceParameters_GetViewpointRefinement() != 0);   }
}

public static void SetIgnoreFullyTransparentTiles (bool state)
{
   lock (SoNetBase.ConstructorMutex) {
      NativeMethods.SoLDMGlobalResourceParameters_SetIgnoreFullyTransparentTiles(((state)?(1):(0)));
   }
}

public static bool GetIgnoreFullyTransparentTiles ()
{
   lock (SoNetBase.ConstructorMutex) {
   return (NativeMethods.SoLDMGlobalResourceParameters_GetIgnoreFullyTransparentTiles() != 0);   }
}

public static void SetViewpointRefinement (bool state)
{
   lock (SoNetBase.ConstructorMutex) {
      NativeMethods.SoLDMGlobalResourceParameters_SetViewpointRefinement(((state)?(1):(0)));
   }
}

/// <summary>
/// Lets the caller pass 0 for forceRedraw, which the one-argument overload below never does.
/// </summary>
public static void SetViewCulling (bool state,
                  bool forceRedraw)
{
   lock (SoNetBase.ConstructorMutex) {
      NativeMethods.SoLDMGlobalResourceParameters_SetViewCulling(((state)?(1):(0)),
           ((forceRedraw)?(1):(0)));
   }
}

public static void SetViewCulling (bool state)
{
   lock (SoNetBase.ConstructorMutex) {
      NativeMethods.SoLDMGlobalResourceParameters_SetViewCulling(((state)?(1):(0)),
           ((true)?(1):(0)));
   }
}

public static bool GetMoveLowResolution ()
{
   lock (SoNetBase.ConstructorMutex) {
   return (NativeMethods.SoLDMGlobalResourceParameters_GetMoveLowResolution() != 0);   }
}

/// <summary>
/// The rate is passed to native code as given, without any range check on the managed side.
/// </summary>
public static void SetLoadNotificationRate (int p0_Argument)
{
   lock (SoNetBase.ConstructorMutex) {
      NativeMethods.SoLDMGlobalResourceParameters_SetLoadNotificationRate(p0_Argument);
   }
}

public static int GetLoadNotificationRate ()
{
   lock (SoNetBase.ConstructorMutex) {
      return NativeMethods.SoLDMGlobalResourceParameters_GetLoadNotificationRate();
   }
}

public static bool GetScreenResolutionCulling ()
{
   lock (SoNetBase.ConstructorMutex) {
   return (NativeMethods.SoLDMGlobalResourceParameters_GetScreenResolutionCulling() != 0);   }
}

/// <summary>
/// The memory getters and setters pass plain ints straight through, with no unit conversion or
/// validation on the managed side.
/// </summary>
public static int GetMaxTexMemory ()
{
   lock (SoNetBase.ConstructorMutex) {
      return NativeMethods.SoLDMGlobalResourceParameters_GetMaxTexMemory();
   }
}

public static void SetTex3LoadRate (int loadRate)
{
   lock (SoNetBase.ConstructorMutex) {
      NativeMethods.SoLDMGlobalResourceParameters_SetTex3LoadRate(loadRate);
   }
}

public static int GetTex3LoadRate ()
{
   lock (SoNetBase.ConstructorMutex) {
      return NativeMethods.SoLDMGlobalResourceParameters_GetTex3LoadRate();
   }
}

public static void SetMaxMainMemory (int maxMainMemory)
{
   lock (SoNetBase.ConstructorMutex) {
      NativeMethods.SoLDMGlobalResourceParameters_SetMaxMainMemory(maxMainMemory);
   }
}

public static int GetMaxMainMemory ()
{
   lock (SoNetBase.ConstructorMutex) {
      return NativeMethods.SoLDMGlobalResourceParameters_GetMaxMainMemory();
   }
}

public static void SetMaxTexMemory (int maxTexMemory)
{
   lock (SoNetBase.ConstructorMutex) {
      NativeMethods.SoLDMGlobalResourceParameters_SetMaxTexMemory(maxTexMemory);
   }
}

/// <summary>
/// numIO is unsigned, so a negative count cannot be passed from here.
/// </summary>
public static void SetNumIO (uint numIO)
{
   lock (SoNetBase.ConstructorMutex) {
      NativeMethods.SoLDMGlobalResourceParameters_SetNumIO(numIO);
   }
}

public static bool GetViewCulling ()
{
   lock (SoNetBase.ConstructorMutex) {
   return (NativeMethods.SoLDMGlobalResourceParameters_GetViewCulling() != 0);   }
}

public static void SetScreenResolutionCulling (bool flag)
{
   lock (SoNetBase.ConstructorMutex) {
      NativeMethods.SoLDMGlobalResourceParameters_SetScreenResolutionCulling(((flag)?(1):(0)));
   }
}

public static uint GetNumIO ()
{
   lock (SoNetBase.ConstructorMutex) {
      return NativeMethods.SoLDMGlobalResourceParameters_GetNumIO();
   }
}

/// <summary>
/// The enum value is sent as its int, so DRAW_TOPOLOGY arrives as 2; state becomes 1 or 0.
/// </summary>
public static void SetVisualFeedbackParam (SoLDMGlobalResourceParameters.VisualFeedbackParams param,
             bool state)
{
   lock (SoNetBase.ConstructorMutex) {
      NativeMethods.SoLDMGlobalResourceParameters_SetVisualFeedbackParam(((int)(param)),
             ((state)?(1):(0)));
   }
}

public static bool GetVisualFeedbackParam (SoLDMGlobalResourceParameters.VisualFeedbackParams param)
{
   lock (SoNetBase.ConstructorMutex) {
   return (NativeMethods.SoLDMGlobalResourceParameters_GetVisualFeedbackParam(((int)(param))) != 0);   }
}


protected internal SoLDMGlobalResourceParameters (SoNetBase.ConstructorCommand c): base(c) {}

/// <summary>
/// Only attaches to an existing native object; there are no managed fields to set up, so ctor
/// becomes true right after the handle is stored.
/// </summary>
protected internal unsafe SoLDMGlobalResourceParameters (System.IntPtr obj, SoNetBase.ConstructorCommand c): base (SoNetBase.ConstructorCommand.DontCreateInstance) {
    bool ctor = false;
    try {
        global::SoLDMGlobalResourceParameters* p2 = (global::SoLDMGlobalResourceParameters*)obj.ToPointer();
    	System.IntPtr instance = new System.IntPtr( p2 );
    	SetUnmanagedHandle(instance, false);
        ctor = true;
    }
    finally {
        if (!ctor) {
            DisposePharmacyPill();        }
    }
}
    /// <summary>
    /// The plain callback takes precedence: if both slots are set, only m_LDMLoadCB runs and the
    /// user-data callback is skipped. If neither slot is set, the call does nothing.
    /// </summary>
    internal static void InvokeLDMLoadCB(bool startLoading)
    {
    	if (m_LDMLoadCB != null) {
    		m_LDMLoadCB(startLoading);
    	}
    	else
    	if (m_LDMLoadUserDataCB != null) {
    		m_LDMLoadUserDataCB(startLoading,
               		  m_LDMLoadUserDataCBUserData);
    	}
    }
    /// <summary>
    /// Same precedence as the load dispatch: m_LDMMonitoringCB runs first if set, otherwise the
    /// user-data form runs with its stored object, otherwise nothing happens. tm, elapsedTime and
    /// memLoaded are forwarded unchanged.
    /// </summary>
    internal static void InvokeLDMMonitoringCB(SoLDMTileManager tm,
                                       		 double elapsedTime,
                                       		 double memLoaded)
    {
    	if (m_LDMMonitoringCB != null) {
    		m_LDMMonitoringCB(tm, elapsedTime, memLoaded);
    	}
    	else
    	if (m_LDMMonitoringUserDataCB != null) {
    		m_LDMMonitoringUserDataCB(tm, elapsedTime, memLoaded,
                            		m_LDMMonitoringUserDataCBUserData);
    	}
    }
//Explicit Dispose Implementation
/// <summary>
///Explicitly releases resources when called manually.
/// </summary>
public void Dispose () {
/* When called manually, Object is being disposed, and therefore
 * will be unusable anyway.  Avoid redundant finalization.
 */
  System.GC.SuppressFinalize (this);
  FinalizeFailedConstruction ();
}

/// <summary>
/// These numbers are exactly what the native call receives, so renumbering or reordering them
/// changes which setting gets addressed.
/// </summary>
public enum VisualFeedbackParams {
    DRAW_TILES = 0,
    DRAW_SLICES_TEX = 1,
    DRAW_TOPOLOGY = 2,
    DRAW_TILE_OUTLINE = 3,
    SHOW_TILES_VALUATED = 4,
    SHOW_LOAD_UNLOAD_TILES = 5,
    USE_FAKE_DATA = 6,
}
} /* End partial class SoLDMGlobalResourceParameters */
} /* End namespace CYNOVIA.LDM */
