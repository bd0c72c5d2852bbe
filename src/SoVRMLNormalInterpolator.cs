/*
 * Wraps a native normal interpolator node so managed code can read and write its key and keyValue
 * fields. Each field wrapper is built over an address inside the native object, found by adding a
 * fixed offset to the stored handle. The handle must therefore be set before
 * InitializeManagedFields runs. The pointer-taking constructor stores the handle first, then binds
 * the fields, and disposes itself if either step throws.
 */
namespace CYNOVIA.Inventor.VRMLnodes {
  using System;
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
  /// Normal value interpolator.
  /// </summary>
  ///<FILEGRP>
  ///   USER_VRML_NODES
  ///</FILEGRP>
  public class SoVRMLNormalInterpolator : SoVRMLInterpolator {
    public CYNOVIA.Inventor.Fields.SoMFFloat key;
    
    public CYNOVIA.Inventor.Fields.SoMFVec3f keyValue;
    
    new protected unsafe void InitializeManagedFields() {
      IntPtr instance;
      IntPtr realInstance;
      realInstance = m_HandleContainer.Handle;
      // The key field lives 64 + 188 = 252 bytes past the native object's start, and a wrong
      // offset would make the wrapper read unrelated memory.
      instance = new System.IntPtr((void*)((long)realInstance.ToPointer() + 64 + 188));
      key = new CYNOVIA.Inventor.Fields.SoMFFloat(instance, SoNetBase.ConstructorCommand.CreateFromInstance);
      IntPtr instance0;
      IntPtr realInstance0;
      realInstance0 = m_HandleContainer.Handle;
      // keyValue sits at 64 + 248 = 312 bytes, which is 60 bytes after key.
      instance0 = new System.IntPtr((void*)((long)realInstance0.ToPointer() + 64 + 248));
      keyValue = new CYNOVIA.Inventor.Fields.SoMFVec3f(instance0, SoNetBase.ConstructorCommand.CreateFromInstance);
      // The fields declared here are bound first, then the base class binds the fields it
      // declares.
      base.InitializeManagedFields();
    }
    
    /// <summary> Creates a node when deriving from a node class.</summary>
    protected internal SoVRMLNormalInterpolator(SoNetBase.ConstructorCommand c) : 
        base(c) {
    }
    
    protected internal SoVRMLNormalInterpolator(System.IntPtr obj, SoNetBase.ConstructorCommand c) : 
        base(SoNetBase.ConstructorCommand.DontCreateInstance) {
      bool requestDispose = false;
      try {
        unsafe {
          global::SoVRMLNormalInterpolator* cCmdInstance = ((global::SoVRMLNormalInterpolator*)(obj.ToPointer()));
          IntPtr instanceVar0;
          instanceVar0 = new System.IntPtr(cCmdInstance);
          SetUnmanagedHandle(instanceVar0, false);
          InitializeManagedFields();
        }
        // This is set only once the handle and all fields are bound; if anything above throws, the
        // finally block disposes the half-built wrapper while the exception keeps propagating.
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
