/*
 * Wraps a native indexed point set that adds no fields of its own. Its InitializeManagedFields
 * only calls the base one, and that base call binds SoIndexedShape's coordIndex, materialIndex,
 * normalIndex and textureCoordIndex wrappers.
 */
namespace CYNOVIA.Inventor.Nodes
{
using System;
using CYNOVIA.Inventor.Fields;
#pragma warning disable 1591

  public class SoIndexedPointSet : SoIndexedShape
  {
    protected void InitializeManagedFields()
    {

      base.InitializeManagedFields();
    }
    
    #region Statics Methods
    #endregion
    
    protected internal SoIndexedPointSet(ConstructorCommand c) : base(c)
    {
    }

    protected internal SoIndexedPointSet(IntPtr obj, ConstructorCommand c) 
      : base(ConstructorCommand.DontCreateInstance)
    {
      // Left false if binding or field setup throws, which sends the finally block to
      // base.DisableDispose.
      bool bInitialized = false;      
      try
      {

      unsafe
      {
        IntPtr unmanagedHandle = new IntPtr((global::SoIndexedPointSet*) obj.ToPointer());        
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
