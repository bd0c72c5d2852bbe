namespace CYNOVIA.Inventor.Elements {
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


  /// <summary> Element to store and retrieve texture image 3D.
  /// This element caches and tracks texture information that can span multiple
  /// nodes in a scene graph.
  /// <p> Texture units are numbered from 0 to 15 as in OpenGL 1.3. Multi-textures
  ///  functionnality allow more than one active texture in the pipeline, but this
  ///  is a normal use to take the default unit as an argument (0).
  /// </summary>
  ///<FILEGRP> Elements Texture </FILEGRP>
  public class SoTextureImage3Element : SoReplacedTextureElement {
    new protected void InitializeManagedFields() {
      base.InitializeManagedFields();
    }
    
    ///<summary>  
    ///Returns the current transparency flag in the state, for the 
    ///currently enabled set of units (SoMultiTextureEnabledElement.get(const SoState*)).
    ///
    ///@ARGS 
    ///    state  | SoState * | state to check for current transparency 
    ///</summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool ContainsTransparency(CYNOVIA.Inventor.Misc.SoState state) {
      object ___lock = CYNOVIA.Inventor.SoNetBase.ConstructorMutex;
      int bool_CPL0;
      IntPtr realInstance;
      realInstance = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(state);
      // Passes unit 0, so this is the same native query as the overload below called with unit 0.
      bool_CPL0 = global::Module1.aflt(((global::SoState*)(realInstance.ToPointer())), 0);
      if ((bool_CPL0 == 0)) {
        bool_CPL0 = 0;
      }
      else {
        bool_CPL0 = 1;
      }
      return (bool_CPL0 != 0);
    }
    
    ///<summary>  
    ///Returns the current transparency flag in the state, for the
    ///unit passed in.
    ///
    ///@ARGS
    ///    state  | SoState * | state to check for current transparency
    ///    unit   | int       | unit to retrieve data from
    ///</summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool ContainsTransparency(CYNOVIA.Inventor.Misc.SoState state, int unit) {
      object ___lock = CYNOVIA.Inventor.SoNetBase.ConstructorMutex;
      int bool_CPL0;
      IntPtr realInstance;
      realInstance = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(state);
      // unit goes to the native call unchecked. Any nonzero result means transparency is present.
      bool_CPL0 = global::Module1.aflt(((global::SoState*)(realInstance.ToPointer())), unit);
      if ((bool_CPL0 == 0)) {
        bool_CPL0 = 0;
      }
      else {
        bool_CPL0 = 1;
      }
      return (bool_CPL0 != 0);
    }
    
    ///<summary>  
    ///Returns the current texture parameters in the state for the default unit.
    ///If no texture exists in the state, this returns NULL and zeroes size.
    ///
    ///@ARGS
    ///    state  | SoState * | state to get texture from
    ///    size   | SbVec3s & | 3D size of current texture
    ///    numComponents | int & | number of components (1,2,3,4) in current texture
    ///    wrapS  | int & | wrap flag, in S (horizontal)
    ///    wrapT  | int & | wrap flag, in T (vertical)
    ///    wrapR  | int & | wrap flag, in R (depth)
    ///    model  | int & | texture mapping model
    ///    blendColor  | SbColor & | constant color to be blended during texturing
    ///@RETURN
    ///    whole image of current texture
    ///
    ///@NOTE NO_TEXTURE, MODULATE and DECAL are valid model values.
    ///      Other models are for internal use only.
    ///</summary>
    public static SbNativeByteArray Get(CYNOVIA.Inventor.Misc.SoState state, out SbVec3s size, out int numComponents, out int wrapS, out int wrapT, out int wrapR, out int model, out SbColor blendColor) {
      // Uses unit 0.
      return Get(state, out size, out numComponents, out wrapS, out wrapT, out wrapR, out model, out blendColor, 0);
    }
    
    public static unsafe SbNativeByteArray Get(CYNOVIA.Inventor.Misc.SoState state, out SbVec3s size, out int numComponents, out int wrapS, out int wrapT, out int wrapR, out int model, out SbColor blendColor, int unit) {
      // An out parameter's address cannot be taken directly, so the results land in
      // zero-initialized locals first and are copied out afterwards. Every out value is assigned,
      // even if the native call leaves a local untouched.
      IntPtr realInstance = SoNetBase.GetUnmanagedHandle(state);
      SbVec3s sizeValue = default(SbVec3s);
      SbColor blendColorValue = default(SbColor);
      int numComponentsValue = 0, wrapSValue = 0, wrapTValue = 0, wrapRValue = 0, modelValue = 0;
      // Casting the SbVec3s and SbColor addresses to the native types relies on the managed
      // structs having the same memory layout.
      byte* buffer = global::Module1.SoTextureImage3Element_get(((global::SoState*)(realInstance.ToPointer())), (global::SbVec3s*)&sizeValue, &numComponentsValue, &wrapSValue, &wrapTValue, &wrapRValue, &modelValue, (global::SbColor*)&blendColorValue, unit);
      size = sizeValue;
      numComponents = numComponentsValue;
      wrapS = wrapSValue;
      wrapT = wrapTValue;
      wrapR = wrapRValue;
      model = modelValue;
      blendColor = blendColorValue;
      // The returned pointer is wrapped as it is. A null pointer, when there is no texture, goes
      // straight to SbNativeByteArray.
      return new SbNativeByteArray(buffer);
    }

    /// <summary> Creates an element as a part of some other node.</summary>
    protected internal SoTextureImage3Element(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : 
        base(c) {
    }
    
    /// <summary>
    /// Wraps an existing native element instead of creating one. A throw leaves requestDispose
    /// false, so the finally block disposes the half-built wrapper.
    /// </summary>
    protected internal SoTextureImage3Element(System.IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : 
        base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance) {
      bool requestDispose = false;
      try {
        unsafe {
          global::SoTextureImage3Element* cCmdInstance = ((global::SoTextureImage3Element*)(obj.ToPointer()));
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
  }
}
