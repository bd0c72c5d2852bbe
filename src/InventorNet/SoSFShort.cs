/*
 * Wraps a native single-value short field. Values cross as Int16 through native calls. == and !=
 * decide identity and null cases locally and compare distinct fields natively.
 */
namespace CYNOVIA.Inventor.Fields
{
using System;
/// <exclude/>
public class SoSFShort: SoSField
{
  protected void InitializeManagedFields()
  {
    base.InitializeManagedFields();
  }

  /// <summary>
  /// Same reference, including both null, is equal. Exactly one null is unequal. Otherwise equal
  /// only when the native call returns exactly 1.
  /// </summary>
  public static unsafe bool operator==(SoSFShort dst, SoSFShort otherField)
  
  {
    if (System.Object.ReferenceEquals(dst, otherField))
      return true;

    if ((object)dst != null && (object)otherField != null)
    {
      IntPtr p_dst_unmanaged = dst.m_HandleContainer.Handle;
      IntPtr p_otherField_unmanaged = SoNetBase.GetUnmanagedHandle(otherField);
      Boolean intern_retval = Module1.ahhq((global::SoSFShort*)p_dst_unmanaged.ToPointer(), (global::SoSFShort*)p_otherField_unmanaged.ToPointer()) == 1;

      return intern_retval;
    }

    return false;

  }


  
  /// <summary>
  /// Takes a short, so a non-constant int must be cast by the caller; dst is read without a null
  /// check.
  /// </summary>
  public static unsafe void op_Assign(SoSFShort dst, short newValue)
  
  {
    IntPtr p_dst_unmanaged = dst.m_HandleContainer.Handle;
    Module1.ahhn((global::SoSFShort*)p_dst_unmanaged.ToPointer(), newValue);
  }

  /// <summary>
  /// Its own native test rather than the negation of ==; one null against a non-null field yields
  /// true without a native call.
  /// </summary>
  public static unsafe bool operator!=(SoSFShort dst, SoSFShort otherField)
  
  {
    if (System.Object.ReferenceEquals(dst, otherField))
      return false;

    if ((object)dst != null && (object)otherField != null)
    {
      IntPtr p_dst_unmanaged = dst.m_HandleContainer.Handle;
      IntPtr p_otherField_unmanaged = SoNetBase.GetUnmanagedHandle(otherField);
      Boolean intern_retval = Module1.ahho((global::SoSFShort*)p_dst_unmanaged.ToPointer(), (global::SoSFShort*)p_otherField_unmanaged.ToPointer()) == 1;

      return intern_retval;
    }

    return true;

  }


  public unsafe short GetValue()
  {
    IntPtr p_this_unmanaged = m_HandleContainer.Handle;
    Int16 func_retval = Module1.ahhm((global::SoSFShort*)p_this_unmanaged.ToPointer());
    return func_retval;
  }

  public unsafe void SetValue(short newValue)
  
  {
    IntPtr p_this_unmanaged = m_HandleContainer.Handle;
    Module1.ahhp((global::SoSFShort*)p_this_unmanaged.ToPointer(), newValue);
  }

  protected internal SoSFShort(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c):base(c)
  {
  }

  /// <summary>
  /// Points the wrapper at an existing native field without creating one; a throw before
  /// initialized is set leads to Finalize and failed-construction cleanup.
  /// </summary>
  protected internal unsafe SoSFShort(IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c):base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
  {
    bool initialized = false;
    try
    {
      global::SoSFShort* psNative = (global::SoSFShort*)obj.ToPointer();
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
