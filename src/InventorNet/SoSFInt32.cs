/*
 * Wraps a native single-value int field. Reads and writes go through native calls. == and !=
 * handle reference identity and nulls locally and defer everything else to the native side.
 */
namespace CYNOVIA.Inventor.Fields
{
using System;
/// <exclude/>
public class SoSFInt32: SoSField
{
  protected void InitializeManagedFields()
  {
    base.InitializeManagedFields();
  }

  /// <summary>
  /// Same reference, including two nulls, is equal. Exactly one null is unequal. Two distinct
  /// non-null fields are equal only when the native call returns 1.
  /// </summary>
  public static unsafe bool operator==(SoSFInt32 dst, SoSFInt32 otherField)
  
  {
    if (System.Object.ReferenceEquals(dst, otherField))
      return true;

    if ((object)dst != null && (object)otherField != null)
    {
      IntPtr p_dst_unmanaged = dst.m_HandleContainer.Handle;
      IntPtr p_otherField_unmanaged = SoNetBase.GetUnmanagedHandle(otherField);
      Boolean intern_retval = Module1.ahga((global::SoSFInt32*)p_dst_unmanaged.ToPointer(), (global::SoSFInt32*)p_otherField_unmanaged.ToPointer()) == 1;

      return intern_retval;
    }

    return false;

  }


  
  /// <summary>
  /// Invoked as a plain static method since C# cannot overload assignment; dst is dereferenced
  /// without a null check.
  /// </summary>
  public static unsafe void op_Assign(SoSFInt32 dst, int newValue)
  
  {
    IntPtr p_dst_unmanaged = dst.m_HandleContainer.Handle;
    Module1.ahfx((global::SoSFInt32*)p_dst_unmanaged.ToPointer(), newValue);
  }

  /// <summary>
  /// Evaluated by a separate native call rather than by negating ==; for example, one null and one
  /// non-null field return true.
  /// </summary>
  public static unsafe bool operator!=(SoSFInt32 dst, SoSFInt32 otherField)
  
  {
    if (System.Object.ReferenceEquals(dst, otherField))
      return false;

    if ((object)dst != null && (object)otherField != null)
    {
      IntPtr p_dst_unmanaged = dst.m_HandleContainer.Handle;
      IntPtr p_otherField_unmanaged = SoNetBase.GetUnmanagedHandle(otherField);
      Boolean intern_retval = Module1.ahfy((global::SoSFInt32*)p_dst_unmanaged.ToPointer(), (global::SoSFInt32*)p_otherField_unmanaged.ToPointer()) == 1;

      return intern_retval;
    }

    return true;

  }


  public unsafe int GetValue()
  
  {
    IntPtr p_this_unmanaged = m_HandleContainer.Handle;
    Int32 func_retval = Module1.ahfw((global::SoSFInt32*)p_this_unmanaged.ToPointer());
    return func_retval;
  }

  public unsafe void SetValue(int newValue)
  
  {
    IntPtr p_this_unmanaged = m_HandleContainer.Handle;
    Module1.ahfz((global::SoSFInt32*)p_this_unmanaged.ToPointer(), newValue);
  }

  protected internal SoSFInt32(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c):base(c)
  {
  }

  /// <summary>
  /// Takes ownership of nothing new: it points the wrapper at an existing native field, and a throw
  /// before initialized is set triggers Finalize.
  /// </summary>
  protected internal unsafe SoSFInt32(IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c):base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
  {
    bool initialized = false;
    try
    {
      global::SoSFInt32* psNative = (global::SoSFInt32*)obj.ToPointer();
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
