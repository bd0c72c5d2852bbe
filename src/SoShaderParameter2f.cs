namespace CYNOVIA.Inventor.Nodes {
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


  /// <summary> Represents a 2D vector to be passed to the shader program in the OpenGL shading language.
  /// 
  /// This node is intended to be used with the SoGLSLShaderProgram node.
  /// It passes 2-element vectors to the shader program.
  /// The name of the shader variable corresponds to the name of this node in the shader language program.
  /// In addition to the generic uniform parameter fields, it has a field named value, which specifies
  /// the value of the shader parameter. If you specify more than one value for this field, then
  /// the name corresponds to an array of values in the shader language program.
  /// If you do, then you must specify the array size for the shader parameter.
  /// </summary>
  ///<FILEGRP> Shader </FILEGRP>
  ///<CLIPGRP> MC_VIZSHADERS_SHADERPARAM </CLIPGRP>
  public class SoShaderParameter2f : SoUniformShaderParameter {
    public CYNOVIA.Inventor.Fields.SoSFVec2f value;
    
    /// <summary>
    /// Binds value to its field inside the native node at a fixed offset from the handle, then runs
    /// the base binding.
    /// </summary>
    new protected unsafe void InitializeManagedFields() {
      IntPtr instance;
      IntPtr realInstance;
      realInstance = m_HandleContainer.Handle;
      instance = new System.IntPtr((void*)((long)realInstance.ToPointer() + 64 + 328));
      value = new CYNOVIA.Inventor.Fields.SoSFVec2f(instance, SoNetBase.ConstructorCommand.CreateFromInstance);
      base.InitializeManagedFields();
    }
    
    /// <summary> Creates a node when deriving from a node class.</summary>
    protected internal SoShaderParameter2f(SoNetBase.ConstructorCommand c) : 
        base(c) {
    }
    
    /// <summary>
    /// Binds value inline instead of calling InitializeManagedFields, then runs only the base
    /// binding. The offset here must stay equal to the one in InitializeManagedFields, or the two
    /// construction paths would bind value to different memory. On a throw, requestDispose stays
    /// false and the finally block disposes the wrapper.
    /// </summary>
    protected internal SoShaderParameter2f(System.IntPtr obj, SoNetBase.ConstructorCommand c) : 
        base(SoNetBase.ConstructorCommand.DontCreateInstance) {
      bool requestDispose = false;
      try {
        unsafe {
          global::SoShaderParameter2f* cCmdInstance = ((global::SoShaderParameter2f*)(obj.ToPointer()));
          IntPtr instanceVar0, realInstance;
          instanceVar0 = new System.IntPtr(cCmdInstance);
          SetUnmanagedHandle(instanceVar0, false);
          realInstance = m_HandleContainer.Handle;
          instanceVar0 = new System.IntPtr((void*)((long)realInstance.ToPointer() + 64 + 328));
          value = new CYNOVIA.Inventor.Fields.SoSFVec2f(instanceVar0, SoNetBase.ConstructorCommand.CreateFromInstance);
          base.InitializeManagedFields();
        }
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
