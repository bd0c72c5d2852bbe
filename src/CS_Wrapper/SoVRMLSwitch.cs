/*
 * Wraps a native VRML switch node. The choice and whichChoice field wrappers address memory inside
 * the native object at fixed byte offsets from its handle. Each choice-editing method reinterprets
 * the stored handle as the native node pointer and forwards its arguments to a native routine in
 * Module1. When a wrapper is built around an existing native object, the handle must be set before
 * InitializeManagedFields runs, because both field addresses are computed from that handle.
 */
namespace CYNOVIA.Inventor.VRMLnodes {
using System;

using CYNOVIA.Inventor.Fields;
using CYNOVIA.Inventor.Lock;
using CYNOVIA.MeshViz.Data;
using CYNOVIA.MeshViz.Features;


  /// <summary>
  /// SoVRMLSwitch class.
  /// </summary>
  public class SoVRMLSwitch : SoVRMLParent {
    
    /// <summary>
    /// SoMFNode field
    /// </summary>
    public SoMFNode choice;
    /// <summary>
    /// SoSFInt32 field
    /// </summary>
    public SoSFInt32 whichChoice;
    
    /// <summary>
    /// Initializes the managed fields, if any.  This must be overridden by derived classes.
    /// </summary>
    protected override unsafe void InitializeManagedFields() {
      // initialize fields.
 
      choice = new SoMFNode((IntPtr)(((long) this.m_HandleContainer.Handle.ToPointer()) + 544), SoNetBase.ConstructorCommand.CreateFromInstance); 
      
 
      // Like choice, this wrapper points 612 bytes into the native node, so it is only meaningful
      // while the handle is set to a live native object.
      whichChoice = new SoSFInt32((IntPtr)(((long) this.m_HandleContainer.Handle.ToPointer()) + 612), SoNetBase.ConstructorCommand.CreateFromInstance); 
      
 
      
      // The base class's fields are initialized after this class's own two fields.
      base.InitializeManagedFields();
    }

    /// <summary>
    /// Method RemoveChoice
    /// </summary>
    /// <param name="choice1"></param>
    public unsafe void RemoveChoice(CYNOVIA.Inventor.Nodes.SoNode choice1) {
      
      

      // The handle is reinterpreted on every call rather than cached, so each call uses whatever
      // handle is currently stored.
      global::SoVRMLSwitch* withObject = (global::SoVRMLSwitch*) this.m_HandleContainer.Handle.ToPointer();

      
      // Module1.aftw is overloaded. This call passes the node's native pointer, and the int
      // overload below passes a position instead.
      Module1.aftw(withObject, (global::SoNode*)GetUnmanagedHandle(choice1).ToPointer());
    
      
    }

    /// <summary>
    /// Method RemoveChoice
    /// </summary>
    /// <param name="index"></param>
    public unsafe void RemoveChoice(int index) {
      
      

      global::SoVRMLSwitch* withObject = (global::SoVRMLSwitch*) this.m_HandleContainer.Handle.ToPointer();

      
      // No range check is made on index on the managed side.
      Module1.aftw(withObject, index);
    
      
    }

    /// <summary>
    /// Method FindChoice
    /// </summary>
    /// <param name="choice1"></param>
    /// <returns></returns>
    public unsafe int FindChoice(CYNOVIA.Inventor.Nodes.SoNode choice1) {
      
      

      global::SoVRMLSwitch* withObject = (global::SoVRMLSwitch*) this.m_HandleContainer.Handle.ToPointer();

      
      // The result is returned exactly as native code produces it, with no interpretation here.
      return Module1.afuc(withObject, (global::SoNode*)GetUnmanagedHandle(choice1).ToPointer());
    
      
    }

    /// <summary>
    /// Method GetNumChoices
    /// </summary>
    /// <returns></returns>
    public unsafe int GetNumChoices() {
      
      

      global::SoVRMLSwitch* withObject = (global::SoVRMLSwitch*) this.m_HandleContainer.Handle.ToPointer();

      
      // The count comes from the native node itself, not from the managed choice field wrapper.
      return Module1.afud(withObject);
    
      
    }

    /// <summary>
    /// Method ReplaceChoice
    /// </summary>
    /// <param name="index"></param>
    /// <param name="newChoice"></param>
    public unsafe void ReplaceChoice(int index, CYNOVIA.Inventor.Nodes.SoNode newChoice) {
      
      

      global::SoVRMLSwitch* withObject = (global::SoVRMLSwitch*) this.m_HandleContainer.Handle.ToPointer();

      
      // Same overload pattern as RemoveChoice: aftx receives a position and a replacement node
      // pointer here.
      Module1.aftx(withObject, index, (global::SoNode*)GetUnmanagedHandle(newChoice).ToPointer());
    
      
    }

    /// <summary>
    /// Method ReplaceChoice
    /// </summary>
    /// <param name="oldChoice"></param>
    /// <param name="newChoice"></param>
    public unsafe void ReplaceChoice(CYNOVIA.Inventor.Nodes.SoNode oldChoice, CYNOVIA.Inventor.Nodes.SoNode newChoice) {
      
      

      global::SoVRMLSwitch* withObject = (global::SoVRMLSwitch*) this.m_HandleContainer.Handle.ToPointer();

      
      // Both the old node and the new node are converted to native pointers before the call.
      Module1.aftx(withObject, (global::SoNode*)GetUnmanagedHandle(oldChoice).ToPointer(), 
        (global::SoNode*)GetUnmanagedHandle(newChoice).ToPointer());
    
      
    }

    /// <summary>
    /// Method RemoveAllChoices
    /// </summary>
    public unsafe void RemoveAllChoices() {
      
      

      global::SoVRMLSwitch* withObject = (global::SoVRMLSwitch*) this.m_HandleContainer.Handle.ToPointer();

      
      Module1.afue(withObject);
    
      
    }
    
    protected internal SoVRMLSwitch(SoNetBase.ConstructorCommand c) : base(c) {}
    
    /// <summary>
    /// The incoming command is ignored and DontCreateInstance is passed up instead, because this
    /// wrapper adopts an existing native object instead of allocating one.
    /// </summary>
    protected internal unsafe SoVRMLSwitch(System.IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance) {
      
      bool __cs_needToRelease = false;
      try {
        global::SoVRMLSwitch* o = (global::SoVRMLSwitch*) obj.ToPointer();
        System.IntPtr tmp;
        tmp = new IntPtr(o);
        SetUnmanagedHandle(tmp, false);
        // This must come after SetUnmanagedHandle, since the field offsets 544 and 612 are added
        // to the handle that was just stored.
        InitializeManagedFields();
          
        // The flag is set only after every step has succeeded. If any earlier step throws, the
        // finally block disposes the half-built wrapper, and the exception still propagates.
        __cs_needToRelease = true;
      }
      finally {
        if (!__cs_needToRelease) {
          Dispose();
    
        }
      }
    }


    /// <summary>
    /// Method InsertChoice
    /// </summary>
    /// <param name="choice1"></param>
    /// <param name="newLevelIndex"></param>
    public unsafe void InsertChoice(CYNOVIA.Inventor.Nodes.SoNode choice1, int newLevelIndex) {
      
      

      global::SoVRMLSwitch* withObject = (global::SoVRMLSwitch*) this.m_HandleContainer.Handle.ToPointer();

      
      // The node pointer and newLevelIndex are forwarded in that order; the index is not checked
      // here.
      Module1.afua(withObject, (global::SoNode*)GetUnmanagedHandle(choice1).ToPointer(), newLevelIndex);
    
      
    }

    /// <summary>
    /// Method AddChoice
    /// </summary>
    /// <param name="choice1"></param>
    public unsafe void AddChoice(CYNOVIA.Inventor.Nodes.SoNode choice1) {
      
      

      global::SoVRMLSwitch* withObject = (global::SoVRMLSwitch*) this.m_HandleContainer.Handle.ToPointer();

      
      // Unlike InsertChoice, no position is passed, only the node's native pointer.
      Module1.aftz(withObject, (global::SoNode*)GetUnmanagedHandle(choice1).ToPointer());
    
      
    }
  }
  

}
