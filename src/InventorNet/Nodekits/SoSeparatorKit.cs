/*
 * Wraps a native separator kit. Four enum fields for caching and culling are mapped at fixed
 * offsets from the kit's handle. A static accessor returns the class's node kit catalog as a
 * managed object.
 */
namespace CYNOVIA.Inventor.Nodekits
{
using System;
using CYNOVIA.Inventor.Fields;
#pragma warning disable 1591

  public class SoSeparatorKit : SoBaseKit
  {
      public enum Cachings
      {
          AUTO = 2,
          ON = 1,
          OFF = 0
      }

    public SoSFEnum renderCaching;
    public SoSFEnum boundingBoxCaching;
    public SoSFEnum renderCulling;
    public SoSFEnum pickCulling;

    protected void InitializeManagedFields()
    {
      // The offsets step by 52 bytes, from 544 to 700, one for each SoSFEnum in the native object.
      renderCaching = new SoSFEnum((IntPtr)((ulong)m_HandleContainer.Handle + (ulong)544), ConstructorCommand.CreateFromInstance);
      boundingBoxCaching = new SoSFEnum((IntPtr)((ulong)m_HandleContainer.Handle + (ulong)596), ConstructorCommand.CreateFromInstance);
      renderCulling = new SoSFEnum((IntPtr)((ulong)m_HandleContainer.Handle + (ulong)648), ConstructorCommand.CreateFromInstance);
      pickCulling = new SoSFEnum((IntPtr)((ulong)m_HandleContainer.Handle + (ulong)700), ConstructorCommand.CreateFromInstance);

      base.InitializeManagedFields();
    }
    
    #region Statics Methods

    static public SoNodekitCatalog GetClassNodekitCatalog()
    {
      // The lock is held across both the native call and the PanObjectManager lookup.
      lock(ConstructorMutex)
      {
       unsafe
       {
          
        global::SoNodekitCatalog* retVal = global::Module1.aghg(); 
        if(retVal == null)
          return null;

        IntPtr unmanagedRes = new IntPtr(retVal);

        // A null native result returns null before any lookup, and the as cast also gives null if
        // the object found is not a SoNodekitCatalog.
        return PanObjectManager.GetManagedObjectFor(unmanagedRes, typeof(SoNodekitCatalog)) as SoNodekitCatalog;
       }
      }
    }

    #endregion
    
    protected internal SoSeparatorKit(ConstructorCommand c) : base(c)
    {
    }

    protected internal SoSeparatorKit(IntPtr obj, ConstructorCommand c) 
      : base(ConstructorCommand.DontCreateInstance)
    {
      bool bInitialized = false;      
      try
      {

      unsafe
      {
        IntPtr unmanagedHandle = new IntPtr((global::SoSeparatorKit*) obj.ToPointer());        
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
