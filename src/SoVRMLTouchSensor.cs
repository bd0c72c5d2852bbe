/*
 * Wraps a native touch sensor node, exposing its enabled and description fields and a class-wide
 * switch for events. Field wrappers are built over addresses inside the native object at fixed
 * offsets from the stored handle, so the handle must be set before InitializeManagedFields runs.
 * EnableEvents and IsEventsEnabled are static and pass straight through to native calls, so they
 * act on no particular instance.
 */
namespace CYNOVIA.Inventor.VRMLnodes {
  using System;
  using System.Runtime.InteropServices;
  using CYNOVIA.Inventor;
  using CYNOVIA.Inventor.MiscBase;
  using CYNOVIA.Inventor.Interfaces;
  using CYNOVIA.Inventor.Base;
  using CYNOVIA.Inventor.Elements.Base;
  using CYNOVIA.Inventor.InventorBase;
  using CYNOVIA.Inventor.Lists;
  using CYNOVIA.Inventor.Nodekits;
  using CYNOVIA.Inventor.Fields;
  using CYNOVIA.Inventor.Base.Measure;
  using CYNOVIA.Inventor.Actions;
  using CYNOVIA.Inventor.Elements;
  using CYNOVIA.Inventor.Misc;
  using CYNOVIA.Inventor.Details;
  using CYNOVIA.Inventor.Nodes.Base;
  using CYNOVIA.Inventor.Fields.Base;


  /// <summary>
  /// Represents the VRML97 touchSensor node, described in ISO
  /// standard 14772.
  /// </summary>
  /// <example>
  ///   TouchSensor <example> 
  /// </example>
  /// <FILEGRP>
  ///    USER_VRML_NODES
  /// </FILEGRP>
  public class SoVRMLTouchSensor : SoVRMLNode {
    public CYNOVIA.Inventor.Fields.SoSFBool enabled;
    
    public CYNOVIA.Inventor.Fields.SoSFString description;
    
    new protected unsafe void InitializeManagedFields() {
      IntPtr instance;
      IntPtr instance0;
      IntPtr realInstance;
      realInstance = m_HandleContainer.Handle;
      // enabled is at 64 + 180 = 244 bytes past the native object's start.
      instance0 = new System.IntPtr((void*)((long)realInstance.ToPointer() + 64 + 180));
      enabled = new CYNOVIA.Inventor.Fields.SoSFBool(instance0, SoNetBase.ConstructorCommand.CreateFromInstance);
      IntPtr realInstance0;
      realInstance0 = m_HandleContainer.Handle;
      // description follows at 64 + 216 = 280 bytes, 36 bytes after enabled.
      instance = new System.IntPtr((void*)((long)realInstance0.ToPointer() + 64 + 216));
      description = new CYNOVIA.Inventor.Fields.SoSFString(instance, SoNetBase.ConstructorCommand.CreateFromInstance);
      base.InitializeManagedFields();
    }
    
    public static void EnableEvents([MarshalAs(UnmanagedType.U1)] bool OnOffFlag) {
      object ___lock = CYNOVIA.Inventor.SoNetBase.ConstructorMutex;
      int bool_CPL1;
      int bool_CPL2;
      // The bool is turned into 0 or 1 so the native call receives an int: false gives 0 and true
      // gives 1.
      if ((OnOffFlag == false)) {
        bool_CPL1 = 0;
      }
      else {
        bool_CPL1 = 1;
      }
      bool_CPL2 = bool_CPL1;
      global::Module1.aful(bool_CPL2);
    }
    
    [return: MarshalAs(UnmanagedType.U1)]
    public static bool IsEventsEnabled() {
      object ___lock = CYNOVIA.Inventor.SoNetBase.ConstructorMutex;
      int bool_CPL1;
      // Any nonzero native result counts as true, so a return of 2 becomes 1 and then true; only 0
      // gives false.
      bool_CPL1 = global::Module1.afum();
      if ((bool_CPL1 == 0)) {
        bool_CPL1 = 0;
      }
      else {
        bool_CPL1 = 1;
      }
      return (bool_CPL1 != 0);
    }
    
    /// <summary> Creates a node when deriving from a node class.</summary>
    protected internal SoVRMLTouchSensor(SoNetBase.ConstructorCommand c) : 
        base(c) {
    }
    
    protected internal SoVRMLTouchSensor(System.IntPtr obj, SoNetBase.ConstructorCommand c) : 
        base(SoNetBase.ConstructorCommand.DontCreateInstance) {
      bool requestDispose = false;
      try {
        unsafe {
          global::SoVRMLTouchSensor* cCmdInstance = ((global::SoVRMLTouchSensor*)(obj.ToPointer()));
          IntPtr instanceVar0;
          instanceVar0 = new System.IntPtr(cCmdInstance);
          SetUnmanagedHandle(instanceVar0, false);
          InitializeManagedFields();
        }
        // This is reached only when the handle is stored and every field is bound; otherwise the
        // finally block disposes the wrapper and the exception still propagates.
        requestDispose = true;
      }
      finally {
        if ((requestDispose == false)) {
          this.Dispose();
        }
      }
    }
  }
}
