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
  /// Represents the VRML97 Anchor node, described in ISO
  /// standard 14772.
  /// If a setFetchURLCallback callback is associated the current anchor,
  /// that callback is called before fetching the URL
  /// </summary>
  /// <example>
  ///   Anchor <example> 
  /// </example>
  /// <FILEGRP>
  ///    USER_VRML_NODES
  /// </FILEGRP>
  public class SoVRMLAnchor : SoVRMLGroup {
    ///<summary>  
    ///Typedef of pointer to fetchURL callback.
    ///
    ///@ARGS
    ///        url | SbString | URL to be fetched
    ///        node | SoVRMLAnchor | Anchor that calls the callback
    ///</summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public delegate bool FetchURLCallback(string url, SoVRMLAnchor node);
    
    ///<summary>  
    ///Typedef of pointer to fetchURL callback, with additional user data.
    ///
    ///@ARGS
    ///        url | SbString | URL to be fetched
    ///        node | SoVRMLAnchor | Anchor that calls the callback
    ///        userData | void * | pointer to user data structure
    ///</summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public delegate bool FetchURLUserDataCallback(string url, SoVRMLAnchor node, object userData);
    
    /// <summary>
    /// Static, so one callback is shared by all anchors. Only one of furlCB and furlUserDataCB
    /// runs; see InvokeFetchURLCallback.
    /// </summary>
    protected static FetchURLCallback furlCB = null;
    
    protected static FetchURLUserDataCallback furlUserDataCB = null;
    
    /// <summary>
    /// Passed unchanged to furlUserDataCB. furlCB never receives it.
    /// </summary>
    protected static object furlUserData = null;
    
    public CYNOVIA.Inventor.Fields.SoMFString url;
    
    public CYNOVIA.Inventor.Fields.SoSFString description;
    
    public CYNOVIA.Inventor.Fields.SoMFString parameter;
    
    /// <summary>
    /// Binds url, description and parameter at growing offsets from the native handle. Each offset
    /// must stay with its field. The base group fields are bound afterwards.
    /// </summary>
    new protected unsafe void InitializeManagedFields() {
      IntPtr instance;
      IntPtr instance0;
      IntPtr instance1;
      IntPtr realInstance;
      realInstance = m_HandleContainer.Handle;
      instance1 = new System.IntPtr((void*)((long)realInstance.ToPointer() + 64 + 788));
      url = new CYNOVIA.Inventor.Fields.SoMFString(instance1, SoNetBase.ConstructorCommand.CreateFromInstance);
      IntPtr realInstance0;
      realInstance0 = m_HandleContainer.Handle;
      instance0 = new System.IntPtr((void*)((long)realInstance0.ToPointer() + 64 + 848));
      description = new CYNOVIA.Inventor.Fields.SoSFString(instance0, SoNetBase.ConstructorCommand.CreateFromInstance);
      IntPtr realInstance1;
      realInstance1 = m_HandleContainer.Handle;
      instance = new System.IntPtr((void*)((long)realInstance1.ToPointer() + 64 + 940));
      parameter = new CYNOVIA.Inventor.Fields.SoMFString(instance, SoNetBase.ConstructorCommand.CreateFromInstance);
      base.InitializeManagedFields();
    }
    
    /// <summary> 
    ///Returns the fully expanded URL, based on the following rule:
    ///+ If only a name is provided in the Anchor's URL field,
    ///the URL returned is the name of the Anchor's scene graph.
    ///+ If a relative URL is provided, the fully expanded URL
    ///is the concatenation of the names of all the (nested at the time of
    ///this call) Anchor's scene graphs that contain the current anchor
    ///and the URL manipulated with the help of the system separators (by defalt / )
    ///to have the desired relative path.
    ///@RETURN
    ///    A textual representation of the URL.
    ///</summary>
    public unsafe string GetFullURLName() {
      IntPtr realInstance;
      realInstance = m_HandleContainer.Handle;
      // The native text is copied into a new managed string on every call.
      return new string(Module1.adio(Module1.afof(((global::SoVRMLAnchor*)(realInstance.ToPointer())))));
    }
    
    /// <summary>
    /// Static and takes no node, so the flag applies to the whole class. true becomes 1 and false
    /// becomes 0 for the native call.
    /// </summary>
    public static void EnableEvents([MarshalAs(UnmanagedType.U1)] bool OnOffFlag) {
      object ___lock = CYNOVIA.Inventor.SoNetBase.ConstructorMutex;
      int bool_CPL1;
      int bool_CPL2;
      if ((OnOffFlag == false)) {
        bool_CPL1 = 0;
      }
      else {
        bool_CPL1 = 1;
      }
      bool_CPL2 = bool_CPL1;
      global::Module1.afog(bool_CPL2);
    }
    
    /// <summary> Creates a node when deriving from a node class.</summary>
    protected internal SoVRMLAnchor(SoNetBase.ConstructorCommand c) : 
        base(c) {
    }
    
    /// <summary>
    /// Wraps an existing native anchor instead of creating one. If setup throws, requestDispose is
    /// still false and the finally block disposes the wrapper.
    /// </summary>
    protected internal SoVRMLAnchor(System.IntPtr obj, SoNetBase.ConstructorCommand c) : 
        base(SoNetBase.ConstructorCommand.DontCreateInstance) {
      bool requestDispose = false;
      try {
        unsafe {
          global::SoVRMLAnchor* cCmdInstance = ((global::SoVRMLAnchor*)(obj.ToPointer()));
          IntPtr instanceVar0;
          instanceVar0 = new System.IntPtr(cCmdInstance);
          SetUnmanagedHandle(instanceVar0, false);
          InitializeManagedFields();
        }
        requestDispose = true;
      }
      finally {
        if ((requestDispose == false)) {
          this.Dispose();
        }
      }
    }
    
    /// <summary>
    /// furlCB takes precedence: when it is set, furlUserDataCB is never called, even if both are
    /// set. With neither set, the call does nothing. The bool each callback returns is discarded.
    /// </summary>
    internal static void InvokeFetchURLCallback(string url, SoVRMLAnchor node) {
      if ((furlCB != null)) {
        furlCB(url, node);
      }
      else if ((furlUserDataCB != null)) {
        furlUserDataCB(url, node, furlUserData);
      }
    }
  }
}
