/*
 * Wraps a native single-value float field. GetValue and SetValue pass floats through native calls.
 * == and != first settle reference identity and nulls, then compare two field wrappers through the
 * native side.
 */
namespace CYNOVIA.Inventor.Fields
{
using System;
/// <exclude/>
public class SoSFFloat: SoSField
{
  protected void InitializeManagedFields()
  {
    base.InitializeManagedFields();
  }

  /// <summary>
  /// Trace: the same reference, including both null, is equal. Exactly one null is unequal.
  /// Otherwise the native result counts as equal only when it is 1, so the float comparison itself
  /// happens natively.
  /// </summary>
  public static unsafe bool operator==(SoSFFloat dst, SoSFFloat otherField)
  
  {
    if (System.Object.ReferenceEquals(dst, otherField))
      return true;

    if ((object)dst != null && (object)otherField != null)
    {
      IntPtr p_dst_unmanaged = dst.m_HandleContainer.Handle;
      IntPtr p_otherField_unmanaged = SoNetBase.GetUnmanagedHandle(otherField);
      Boolean intern_retval = Module1.ahem((global::SoSFFloat*)p_dst_unmanaged.ToPointer(), (global::SoSFFloat*)p_otherField_unmanaged.ToPointer()) == 1;

      return intern_retval;
    }

    return false;

  }


  
  /// <summary>
  /// Called explicitly because C# has no overloadable = operator; a null dst throws when its handle
  /// is read.
  /// </summary>
  public static unsafe void op_Assign(SoSFFloat dst, float newValue)
  
  {
    IntPtr p_dst_unmanaged = dst.m_HandleContainer.Handle;
    Module1.ahej((global::SoSFFloat*)p_dst_unmanaged.ToPointer(), newValue);
  }

  /// <summary>
  /// Uses its own native test, not the negation of ==; a null against a non-null field gives true
  /// without a native call.
  /// </summary>
  public static unsafe bool operator!=(SoSFFloat dst, SoSFFloat otherField)
  
  {
    if (System.Object.ReferenceEquals(dst, otherField))
      return false;

    if ((object)dst != null && (object)otherField != null)
    {
      IntPtr p_dst_unmanaged = dst.m_HandleContainer.Handle;
      IntPtr p_otherField_unmanaged = SoNetBase.GetUnmanagedHandle(otherField);
      Boolean intern_retval = Module1.ahek((global::SoSFFloat*)p_dst_unmanaged.ToPointer(), (global::SoSFFloat*)p_otherField_unmanaged.ToPointer()) == 1;

      return intern_retval;
    }

    return true;

  }


  public unsafe float GetValue()
  
  {
    
    
    float func_retval;
    
    {
      
      IntPtr p_this_unmanaged = m_HandleContainer.Handle;
      func_retval = Module1.ahei((global::SoSFFloat*)p_this_unmanaged.ToPointer());
      return func_retval;

    }
  }

  public unsafe void SetValue(float newValue)
  
  {
    IntPtr p_this_unmanaged = m_HandleContainer.Handle;
    Module1.ahel((global::SoSFFloat*)p_this_unmanaged.ToPointer(), newValue);
  }

  protected internal SoSFFloat(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c):base(c)
  {
  }

  /// <summary>
  /// Binds the wrapper to an existing native field without creating one. If binding throws,
  /// Finalize suppresses the finalizer and the base releases the partial object.
  /// </summary>
  protected internal unsafe SoSFFloat(IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c):base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
  {
    bool initialized = false;
    try
    {
      global::SoSFFloat* psNative = (global::SoSFFloat*)obj.ToPointer();
      IntPtr hObject = new IntPtr(psNative);
      SetUnmanagedHandle(hObject, false);
      base.InitializeManagedFields();
      initialized = true;
    }
    finally
    {
      if (!initialized)
      {
        
        {
          Finalize();
        }
      }
    }
  }


  new public void Finalize()
  {
    GC.SuppressFinalize(this);
    base.FinalizeFailedConstruction();
  }
}
}
