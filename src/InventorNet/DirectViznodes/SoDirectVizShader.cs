/*
 * Wraps a native shader node for managed use. The IntPtr constructor binds an existing native
 * object. InitializeManagedFields then builds the file, name and options wrappers over native
 * memory at fixed byte offsets from that handle, and then hands on to the base class.
 */
namespace CYNOVIA.Inventor.DirectViznodes
{
using System;
using CYNOVIA.Inventor.Fields;
using CYNOVIA.Inventor.Nodes;
#pragma warning disable 1591

  public class SoDirectVizShader : SoNode
  {
  
    public SoSFString file;
    public SoSFString name;
    public SoMFString options;

    protected override void InitializeManagedFields()
    {
      // Each wrapper sits at the node handle plus a byte offset, for example handle + 208 for
      // file, so the offsets have to match the native object's layout.
      file = new SoSFString((IntPtr)((ulong)m_HandleContainer.Handle + (ulong)208), ConstructorCommand.CreateFromInstance);
      name = new SoSFString((IntPtr)((ulong)m_HandleContainer.Handle + (ulong)300), ConstructorCommand.CreateFromInstance);
      options = new SoMFString((IntPtr)((ulong)m_HandleContainer.Handle + (ulong)392), ConstructorCommand.CreateFromInstance);

      base.InitializeManagedFields();
    }
    
    #region Statics Methods
    #endregion
    
    protected internal SoDirectVizShader(ConstructorCommand c) : base(c)
    {
    }

    protected internal SoDirectVizShader(IntPtr obj, ConstructorCommand c) 
      : base(ConstructorCommand.DontCreateInstance)
    {
      // Stays false until both the handle and the fields are set, so any exception before the flag
      // is set reaches base.DisableDispose in the finally block.
      bool bInitialized = false;      
      try
      {

      unsafe
      {
        IntPtr unmanagedHandle = new IntPtr((global::SoDirectVizShader*) obj.ToPointer());        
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
