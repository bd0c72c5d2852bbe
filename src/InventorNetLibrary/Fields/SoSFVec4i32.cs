namespace CYNOVIA.Inventor.Fields
{
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Security.Cryptography;
using CYNOVIA.Inventor;
using CYNOVIA.Inventor.Fields;
using CYNOVIA.Inventor.SbLinear;
using CYNOVIA.Inventor.IntPtrExtensions;
using CYNOVIA.Inventor.Conversion;


  /// <summary>
  /// Managed wrapper class for SoSFVec4i32
  /// </summary>
  public class SoSFVec4i32 : SoSField
  {
    /// <summary>
    /// Initializes mandatory fields.
    /// </summary>
    protected void InitializeManagedFields()
    {
      /* calling user overload for class SoSField ... */
      base.InitializeManagedFields(); 
    }

    /// <summary>
    /// Values go to the native setter unchanged, with no range check on the managed side.
    /// </summary>
    unsafe public void SetValue(Int32 x, Int32 y, Int32 z, Int32 w)
    {
      System.IntPtr thisHandle = this.m_HandleContainer.Handle;
      Module1.ahkm((global::SoSFVec4i32*)thisHandle.ToPointer(), x, y, z, w);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool operator !=(CYNOVIA.Inventor.Fields.SoSFVec4i32 dst, CYNOVIA.Inventor.Fields.SoSFVec4i32 otherField)
    {
      IntPtr otherField_handle = SoNetBase.GetUnmanagedHandle(otherField);
      // Identical references, including two nulls, are never unequal.
      if (object.ReferenceEquals(dst, otherField))
      {
        return false;
      }
      // With exactly one null operand the result is true, at the final return.
      if ((object)dst != null && (object)otherField != null)
      {
        IntPtr thisHandle = dst.m_HandleContainer.Handle;

        // Only a native result of exactly 1 counts as unequal.
        return Module1.ahkl((global::SoSFVec4i32*)thisHandle.ToPointer(), (global::SoSFVec4i32*)otherField_handle.ToPointer()) == 1 ? true : false;
      }
      return true;
    }

  unsafe public SbVec4i32 GetValue()
  {
    System.IntPtr thisHandle = this.m_HandleContainer.Handle;
    // The native call returns a pointer to the stored value, and marshall turns it into the
    // managed SbVec4i32.
    IntPtr valueValue = new IntPtr((void *)Module1.ahkj((global::SoSFVec4i32 *)thisHandle.ToPointer()));
    return SbVec4i32.marshall(valueValue);
  }

  [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool operator ==(CYNOVIA.Inventor.Fields.SoSFVec4i32 dst, CYNOVIA.Inventor.Fields.SoSFVec4i32 otherField)
    {
      IntPtr otherField_handle = SoNetBase.GetUnmanagedHandle(otherField);
      // Identical references, including two nulls, are equal with no native call.
      if (object.ReferenceEquals(dst, otherField))
      {
        return true;
      }
      // Exactly one null operand yields false.
      if ((object)dst != null && (object)otherField != null)
      {
        IntPtr thisHandle = dst.m_HandleContainer.Handle;

        // Only a native result of exactly 1 counts as equal.
        return Module1.ahkn((global::SoSFVec4i32*)thisHandle.ToPointer(), (global::SoSFVec4i32*)otherField_handle.ToPointer()) == 1 ? true : false;
      }
      return false;
    }

    /// <summary>
    /// Protected constructor, to be used by derived classes.
    /// </summary>
    /// <param name="c">Dummy variable used to resolve constructor overload</param>
    protected internal SoSFVec4i32(SoNetBase.ConstructorCommand c)
    : base(c)
    {
    }

    /// <summary>
    /// Constructor with inventor <see href="component:name(Inventor_64_Net.Local_HTMLs.coin_html.SoSFVec4i32)">SoSFVec4i32</see> object parameter.
    /// </summary>
    /// <param name="obj">Existing Inventor SoSFVec4i32 object.</param>
    /// <param name="c">Dummy variable used to resolve constructor overload.</param>
    /// <remarks>
    /// This constructor is intended for internal use by <see cref="T:CYNOVIA.Inventor.Conversion.ReferenceManager"/>.
    /// The given Inventor object will become the aggregated object.
    /// </remarks>
    /// <example>
    /// Example of correct usage in custom ConvertFrom method:
    /// <code language="cs" source="InventorSamples\CYNOVIA.Inventor.Samples.IvConversions\SoSFVec4i32.cs" region="CustomConvert" lang="cs" />
    /// </example>
    unsafe protected internal SoSFVec4i32(IntPtr obj, SoNetBase.ConstructorCommand c)
    : base(SoNetBase.ConstructorCommand.DontCreateInstance)
    {
      bool rB_hasAggregationSucceded = false;
      try
      {
        global::SoSFVec4i32* objTMP = (global::SoSFVec4i32*)obj.ToPointer();
        IntPtr arg_obj = new IntPtr(objTMP);
        // The wrapper adopts obj, which must point at a native SoSFVec4i32; the cast does not
        // check the type.
        SetUnmanagedHandle(arg_obj, false);
        base.InitializeManagedFields();
        rB_hasAggregationSucceded = true;
      }
      finally
      {
        // Runs when any step threw before the flag was set, and disposes the partial wrapper.
        if (!rB_hasAggregationSucceded)
        {
          base.Dispose();
        }
      }
    }

    public void Dispose()
    {
      // Suppressing finalization avoids a second cleanup by the finalizer.
      System.GC.SuppressFinalize(this);
      base.FinalizeFailedConstruction();
    }
  }
}
