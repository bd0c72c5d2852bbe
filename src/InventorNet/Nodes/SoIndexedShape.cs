/*
 * Wraps a native indexed shape and exposes its four integer index lists as SoMFInt32 wrappers at
 * fixed offsets from the handle. Subclasses such as SoIndexedPointSet reach this setup through
 * base.InitializeManagedFields.
 */
namespace CYNOVIA.Inventor.Nodes
{
using System;
using CYNOVIA.Inventor.Fields;
#pragma warning disable 1591

  public class SoIndexedShape : SoVertexShape
  {
  
    public SoMFInt32 coordIndex;
    public SoMFInt32 materialIndex;
    public SoMFInt32 normalIndex;
    public SoMFInt32 textureCoordIndex;

    protected void InitializeManagedFields()
    {
      // The offsets run 456, 516, 576 and 636, each 60 bytes apart, and must match the native
      // layout because each wrapper is built directly on handle + offset.
      coordIndex = new SoMFInt32((IntPtr)((ulong)m_HandleContainer.Handle + (ulong)456), ConstructorCommand.CreateFromInstance);
      materialIndex = new SoMFInt32((IntPtr)((ulong)m_HandleContainer.Handle + (ulong)516), ConstructorCommand.CreateFromInstance);
      normalIndex = new SoMFInt32((IntPtr)((ulong)m_HandleContainer.Handle + (ulong)576), ConstructorCommand.CreateFromInstance);
      textureCoordIndex = new SoMFInt32((IntPtr)((ulong)m_HandleContainer.Handle + (ulong)636), ConstructorCommand.CreateFromInstance);

      base.InitializeManagedFields();
    }
    
    #region Statics Methods
    #endregion
    
    protected internal SoIndexedShape(ConstructorCommand c) : base(c)
    {
    }

    protected internal SoIndexedShape(IntPtr obj, ConstructorCommand c) 
      : base(ConstructorCommand.DontCreateInstance)
    {
      bool bInitialized = false;      
      try
      {

      unsafe
      {
        IntPtr unmanagedHandle = new IntPtr((global::SoIndexedShape*) obj.ToPointer());        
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
