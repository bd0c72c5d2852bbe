/*
 * Wraps a native text shape node. Its string, spacing, justification and width fields are bound to
 * native memory at fixed offsets from the node's handle once the IntPtr constructor has set that
 * handle.
 */
namespace CYNOVIA.Inventor.Nodes
{
using System;
using CYNOVIA.Inventor.Fields;
#pragma warning disable 1591

  public class SoAsciiText : SoShape
  {
    /// <summary>
    /// The values run from LEFT = 1 to INHERITED = 4, and no member has the value 0.
    /// </summary>
    public enum Justifications
    {
        INHERITED = 4,
        RIGHT = 2,
        CENTER = 3,
        LEFT = 1
    }
  
    public SoMFString stringField;
    public SoSFFloat spacing;
    public SoSFEnum justification;
    public SoMFFloat width;

    protected void InitializeManagedFields()
    {
      // Offsets 228, 288, 324 and 376 are byte distances from the handle; each wrapper reads that
      // address, so this has to run after SetUnmanagedHandle.
      stringField = new SoMFString((IntPtr)((ulong)m_HandleContainer.Handle + (ulong)228), ConstructorCommand.CreateFromInstance);
      spacing = new SoSFFloat((IntPtr)((ulong)m_HandleContainer.Handle + (ulong)288), ConstructorCommand.CreateFromInstance);
      justification = new SoSFEnum((IntPtr)((ulong)m_HandleContainer.Handle + (ulong)324), ConstructorCommand.CreateFromInstance);
      width = new SoMFFloat((IntPtr)((ulong)m_HandleContainer.Handle + (ulong)376), ConstructorCommand.CreateFromInstance);

      base.InitializeManagedFields();
    }
    
    #region Statics Methods
    #endregion
    
    protected internal SoAsciiText(ConstructorCommand c) : base(c)
    {
    }

    protected internal SoAsciiText(IntPtr obj, ConstructorCommand c) 
      : base(ConstructorCommand.DontCreateInstance)
    {
      bool bInitialized = false;      
      try
      {

      unsafe
      {
        IntPtr unmanagedHandle = new IntPtr((global::SoAsciiText*) obj.ToPointer());        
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
