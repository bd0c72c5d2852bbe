/*
 * Wraps a native single-node field. A managed SoNode is stored by converting it to its native
 * handle before the native setter runs. == and != compare two field wrappers natively after
 * settling reference identity and nulls locally.
 */
namespace CYNOVIA.Inventor.Fields
{
using System;
/// <exclude/>
public class SoSFNode: SoSField
{
  protected void InitializeManagedFields()
  {
    base.InitializeManagedFields();
  }

  /// <summary>
  /// Two nulls or the same wrapper return false at once, and exactly one null returns true.
  /// Otherwise a separate native test decides, not the negation of ==.
  /// </summary>
  public static unsafe bool operator!=(SoSFNode dst, SoSFNode otherField)
  
  {
    if (System.Object.ReferenceEquals(dst, otherField))
      return false;

    if ((object)dst != null && (object)otherField != null)
    {
      IntPtr p_dst_unmanaged = dst.m_HandleContainer.Handle;
      IntPtr p_otherField_unmanaged = SoNetBase.GetUnmanagedHandle(otherField);
      Boolean intern_retval = Module1.ahgt((global::SoSFNode*)p_dst_unmanaged.ToPointer(), (global::SoSFNode*)p_otherField_unmanaged.ToPointer()) == 1;

      return intern_retval;
    }

    return true;

  }


  /// <summary>
  /// For two distinct non-null fields, a native result of exactly 1 means equal; any other result
  /// means not equal.
  /// </summary>
  public static unsafe bool operator==(SoSFNode dst, SoSFNode otherField)
  
  {
    if (System.Object.ReferenceEquals(dst, otherField))
      return true;

    if ((object)dst != null && (object)otherField != null)
    {
      IntPtr p_dst_unmanaged = dst.m_HandleContainer.Handle;
      IntPtr p_otherField_unmanaged = SoNetBase.GetUnmanagedHandle(otherField);
      Boolean intern_retval = Module1.ahgw((global::SoSFNode*)p_dst_unmanaged.ToPointer(), (global::SoSFNode*)p_otherField_unmanaged.ToPointer()) == 1;

      return intern_retval;
    }

    return false;

  }


  
  /// <summary>
  /// newValue is converted to its native handle before dst's handle is read; dst must be non-null
  /// since it is dereferenced without a check.
  /// </summary>
  public static unsafe void op_Assign(SoSFNode dst, CYNOVIA.Inventor.Nodes.SoNode newValue)
  
  {
    IntPtr newValue_unmanaged = SoNetBase.GetUnmanagedHandle(newValue);
    IntPtr p_dst_unmanaged = dst.m_HandleContainer.Handle;
    Module1.ahgs((global::SoSFNode*)p_dst_unmanaged.ToPointer(), (global::SoNode*)newValue_unmanaged.ToPointer());
  }

  /// <summary>
  /// Same conversion as op_Assign, but the value is written through a different native entry point
  /// on this instance.
  /// </summary>
  public unsafe void SetValue(CYNOVIA.Inventor.Nodes.SoNode newValue)
  
  {
    IntPtr newValue_unmanaged = SoNetBase.GetUnmanagedHandle(newValue);
    IntPtr p_this_unmanaged = m_HandleContainer.Handle;
    Module1.ahgv((global::SoSFNode*)p_this_unmanaged.ToPointer(), (global::SoNode*)newValue_unmanaged.ToPointer());
  }

  protected internal SoSFNode(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c):base(c)
  {
  }

  protected internal unsafe SoSFNode(IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c):base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
  {
    bool initialized = false;
    try
    {
      global::SoSFNode* psNative = (global::SoSFNode*)obj.ToPointer();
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
