namespace CYNOVIA.Inventor {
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
  using CYNOVIA.Inventor.Base.Measure;
  using CYNOVIA.Inventor.Actions;
  using CYNOVIA.Inventor.Elements;
  using CYNOVIA.Inventor.Misc;
  using CYNOVIA.Inventor.Details;
  using CYNOVIA.Inventor.Nodes.Base;
  using CYNOVIA.Inventor.Fields;


  /// <summary> Class to represent a frame buffer extension.</summary>
  public class SoFrameBufferObject : SoGLRenderToBuffer {
    /// <summary>
    /// This class adds no fields, so only the base wiring runs.
    /// </summary>
    new protected void InitializeManagedFields() {
      base.InitializeManagedFields();
    }
    
    /// <summary>
    /// Static query that needs no instance. Any nonzero native result maps to true, zero to false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public static bool IsAvailable() {
      object ___lock = CYNOVIA.Inventor.SoNetBase.ConstructorMutex;
      int bool_CPL0;
      bool_CPL0 = global::Module1.aerq();
      if ((bool_CPL0 == 0)) {
        bool_CPL0 = 0;
      }
      else {
        bool_CPL0 = 1;
      }
      return (bool_CPL0 != 0);
    }
    
    /// <summary> Creates a node when deriving from a node class.</summary>
    protected internal SoFrameBufferObject(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : 
        base(c) {
    }
    
    /// <summary>
    /// Adopts an existing native object instead of creating one. On a throw, requestDispose is
    /// still false and the finally block disposes the partial wrapper.
    /// </summary>
    protected internal SoFrameBufferObject(System.IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : 
        base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance) {
      bool requestDispose = false;
      try {
        unsafe {
          global::SoFrameBufferObject* cCmdInstance = ((global::SoFrameBufferObject*)(obj.ToPointer()));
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
    /// Binds this buffer on the native side. It returns false only when the native call yields 0,
    /// so a failed bind is reported to the caller.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool Bind() {
      IntPtr realInstance;
      int bool_Result;
      realInstance = m_HandleContainer.Handle;
      bool_Result = Module1.aerr(((global::SoFrameBufferObject*)(realInstance.ToPointer())));
      if ((bool_Result == 0)) {
        return false;
      }
      else {
        return true;
      }
    }
    
    /// <summary>
    /// Reverses Bind on the native object. No status comes back, so failures here are not visible
    /// to the caller.
    /// </summary>
    public unsafe void Unbind() {
      IntPtr realInstance;
      realInstance = m_HandleContainer.Handle;
      Module1.aers(((global::SoFrameBufferObject*)(realInstance.ToPointer())));
    }
    
    /// <summary>
    /// Color attachments use values 0 to 15, equal to their index. Depth is 16 and stencil is 17.
    /// LAST_ATTACHMENT is 18, one past stencil, so it equals the number of attachments before it.
    /// </summary>
    public enum Attachments
       {
      /// <summary>* 
      ///@ENUM Color attachment 0.
      ///</summary>
      COLOR_ATTACHMENT0 = 0,
      /// <summary>* 
      ///@ENUM Color attachment 1.
      ///</summary>
      COLOR_ATTACHMENT1 = 1,
      /// <summary>* 
      ///@ENUM Color attachment 2.
      ///</summary>
      COLOR_ATTACHMENT2 = 2,
      /// <summary>* 
      ///@ENUM Color attachment 3.
      ///</summary>
      COLOR_ATTACHMENT3 = 3,
      /// <summary>* 
      ///@ENUM Color attachment 4.
      ///</summary>
      COLOR_ATTACHMENT4 = 4,
      /// <summary>* 
      ///@ENUM Color attachment 5.
      ///</summary>
      COLOR_ATTACHMENT5 = 5,
      /// <summary>* 
      ///@ENUM Color attachment 6.
      ///</summary>
      COLOR_ATTACHMENT6 = 6,
      /// <summary>* 
      ///@ENUM Color attachment 7.
      ///</summary>
      COLOR_ATTACHMENT7 = 7,
      /// <summary>* 
      ///@ENUM Color attachment 8.
      ///</summary>
      COLOR_ATTACHMENT8 = 8,
      /// <summary>* 
      ///@ENUM Color attachment 9.
      ///</summary>
      COLOR_ATTACHMENT9 = 9,
      /// <summary>* 
      ///@ENUM Color attachment 10.
      ///</summary>
      COLOR_ATTACHMENT10 = 10,
      /// <summary>* 
      ///@ENUM Color attachment 11.
      ///</summary>
      COLOR_ATTACHMENT11 = 11,
      /// <summary>* 
      ///@ENUM Color attachment 12.
      ///</summary>
      COLOR_ATTACHMENT12 = 12,
      /// <summary>* 
      ///@ENUM Color attachment 13.
      ///</summary>
      COLOR_ATTACHMENT13 = 13,
      /// <summary>* 
      ///@ENUM Color attachment 14.
      ///</summary>
      COLOR_ATTACHMENT14 = 14,
      /// <summary>* 
      ///@ENUM Color attachment 15.
      ///</summary>
      COLOR_ATTACHMENT15 = 15,
      /// <summary>* 
      ///@ENUM Depth attachment.
      ///</summary>
      DEPTH_ATTACHMENT = 16,
      /// <summary>* 
      ///@ENUM Stencil attachment.
      ///</summary>
      STENCIL_ATTACHMENT = 17,
      /// <summary>* 
      ///@ENUM Last attachment.
      ///</summary>
      LAST_ATTACHMENT = 18,
    }
  }
}
