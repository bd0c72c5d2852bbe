/*
 * Wraps a native single-value enum field whose value is read and written as an int through native
 * calls. Its equality operators compare two fields natively. The operators first short-circuit on
 * the same reference, including two nulls, and give a fixed answer when exactly one side is null.
 * op_Assign and SetValue both store a value but go through separate native entry points.
 */
namespace CYNOVIA.Inventor.Fields
{
using System;
/// <exclude/>
public class SoSFEnum: SoSField
{
  protected void InitializeManagedFields()
  {
    base.InitializeManagedFields();
  }

  /// <summary>
  /// Computed by its own native call rather than as the negation of ==. For example, a null field
  /// against a non-null one returns true with no native call, and two nulls return false.
  /// </summary>
  public static unsafe bool operator!=(SoSFEnum dst, SoSFEnum otherField)
  
  {
    if (System.Object.ReferenceEquals(dst, otherField))
      return false;

    if ((object)dst != null && (object)otherField != null)
    {
      IntPtr p_dst_unmanaged = dst.m_HandleContainer.Handle;
      IntPtr p_otherField_unmanaged = SoNetBase.GetUnmanagedHandle(otherField);
      Boolean intern_retval = Module1.ahea((global::SoSFEnum*)p_dst_unmanaged.ToPointer(), (global::SoSFEnum*)p_otherField_unmanaged.ToPointer()) == 1;

      return intern_retval;
    }

    return true;

  }


  /// <summary>
  /// The native comparison counts as equal only when it returns exactly 1; any other result means
  /// not equal.
  /// </summary>
  public static unsafe bool operator==(SoSFEnum dst, SoSFEnum otherField)
  
  {
    if (System.Object.ReferenceEquals(dst, otherField))
      return true;

    if ((object)dst != null && (object)otherField != null)
    {
      IntPtr p_dst_unmanaged = dst.m_HandleContainer.Handle;
      IntPtr p_otherField_unmanaged = SoNetBase.GetUnmanagedHandle(otherField);
      Boolean intern_retval = Module1.ahec((global::SoSFEnum*)p_dst_unmanaged.ToPointer(), (global::SoSFEnum*)p_otherField_unmanaged.ToPointer()) == 1;

      return intern_retval;
    }

    return false;

  }

  public unsafe void SetValue(int newValue)
  
  {
    IntPtr p_this_unmanaged = m_HandleContainer.Handle;
    Module1.aheb((global::SoSFEnum*)p_this_unmanaged.ToPointer(), newValue);
  }

  public unsafe int GetValue()
  {
    IntPtr p_this_unmanaged = m_HandleContainer.Handle;
    Int32 func_retval = Module1.ahdy((global::SoSFEnum*)p_this_unmanaged.ToPointer());
    return func_retval;
  }

  
  /// <summary>
  /// C# cannot overload assignment, so this is called as an ordinary static method; dst must not be
  /// null because its handle is read without a check.
  /// </summary>
  public static unsafe void op_Assign(SoSFEnum dst, int newValue)
  
  {
    IntPtr p_dst_unmanaged = dst.m_HandleContainer.Handle;
    Module1.ahdz((global::SoSFEnum*)p_dst_unmanaged.ToPointer(), newValue);
  }

  protected internal SoSFEnum(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c):base(c)
  {
  }

  protected internal unsafe SoSFEnum(IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c):base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
  {
    bool initialized = false;
    try
    {
      global::SoSFEnum* psNative = (global::SoSFEnum*)obj.ToPointer();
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


  /// <summary>
  /// Suppresses finalization before the base cleanup, so the garbage collector does not finalize
  /// this object again afterwards.
  /// </summary>
  new public void Finalize()
  {
    GC.SuppressFinalize(this);
    base.FinalizeFailedConstruction();
  }
}
}
