/*
 * Wraps a native VRML 2D point-list node and exposes its points as one SoMFVec2f field at offset
 * 272 from the node handle.
 */
namespace CYNOVIA.Inventor.VRMLnodes
{
using System;
using CYNOVIA.Inventor.Fields;
#pragma warning disable 1591

  public class SoVRMLPolypoint2D : SoVRMLGeometry
  {
  
    public SoMFVec2f point;

    protected void InitializeManagedFields()
    {
      point = new SoMFVec2f((IntPtr)((ulong)m_HandleContainer.Handle + (ulong)272), ConstructorCommand.CreateFromInstance);

      base.InitializeManagedFields();
    }
    
    #region Statics Methods
    #endregion
    
    protected internal SoVRMLPolypoint2D(ConstructorCommand c) : base(c)
    {
    }

    protected internal SoVRMLPolypoint2D(IntPtr obj, ConstructorCommand c) 
      : base(ConstructorCommand.DontCreateInstance)
    {
      bool bInitialized = false;      
      try
      {

      unsafe
      {
        IntPtr unmanagedHandle = new IntPtr((global::SoVRMLPolypoint2D*) obj.ToPointer());        
        SetUnmanagedHandle(unmanagedHandle, false);
      // The IntPtr constructor builds point here, after the handle is set, and then calls
      // base.InitializeManagedFields directly, which together is the same work this class's
      // InitializeManagedFields does.
      point = new SoMFVec2f((IntPtr)((ulong)m_HandleContainer.Handle + (ulong)272), ConstructorCommand.CreateFromInstance);

      }
      
      base.InitializeManagedFields();      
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
