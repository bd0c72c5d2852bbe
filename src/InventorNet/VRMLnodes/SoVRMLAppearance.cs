/*
 * Wraps a native VRML appearance node with five node-reference fields, material through
 * lineProperties. Each is exposed as an SoSFNode wrapper built at a fixed offset from the node
 * handle after the constructor binds it.
 */
namespace CYNOVIA.Inventor.VRMLnodes
{
using System;
using CYNOVIA.Inventor.Fields;
#pragma warning disable 1591

  public class SoVRMLAppearance : SoVRMLNode
  {
  
    public SoSFNode material;
    public SoSFNode texture;
    public SoSFNode textureTransform;
    public SoSFNode fillProperties;
    public SoSFNode lineProperties;

    protected void InitializeManagedFields()
    {
      // The offsets rise from 244 to 388 in 36-byte steps, one for each SoSFNode.
      material = new SoSFNode((IntPtr)((ulong)m_HandleContainer.Handle + (ulong)244), ConstructorCommand.CreateFromInstance);
      texture = new SoSFNode((IntPtr)((ulong)m_HandleContainer.Handle + (ulong)280), ConstructorCommand.CreateFromInstance);
      textureTransform = new SoSFNode((IntPtr)((ulong)m_HandleContainer.Handle + (ulong)316), ConstructorCommand.CreateFromInstance);
      fillProperties = new SoSFNode((IntPtr)((ulong)m_HandleContainer.Handle + (ulong)352), ConstructorCommand.CreateFromInstance);
      lineProperties = new SoSFNode((IntPtr)((ulong)m_HandleContainer.Handle + (ulong)388), ConstructorCommand.CreateFromInstance);

      base.InitializeManagedFields();
    }
    
    #region Statics Methods
    #endregion
    
    protected internal SoVRMLAppearance(ConstructorCommand c) : base(c)
    {
    }

    protected internal SoVRMLAppearance(IntPtr obj, ConstructorCommand c) 
      : base(ConstructorCommand.DontCreateInstance)
    {
      // The flag is set only after InitializeManagedFields returns, so any exception before then
      // leaves it false and the finally block calls base.DisableDispose.
      bool bInitialized = false;      
      try
      {

      unsafe
      {
        IntPtr unmanagedHandle = new IntPtr((global::SoVRMLAppearance*) obj.ToPointer());        
        SetUnmanagedHandle(unmanagedHandle, false);
      }
      
      InitializeManagedFields();      
      bInitialized = true;
      }
      finally
      {
        if(!bInitialized)
          base.DisableDispose();
      }
    }
    
    public void DisableDispose()
    {
      GC.SuppressFinalize(this);
      base.FinalizeFailedConstruction();
    }
    
  }

}
