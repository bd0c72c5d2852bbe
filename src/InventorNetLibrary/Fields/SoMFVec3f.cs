/*
 * Wraps a native multi-value field of 3-float vectors. Each member reads the native pointer from
 * m_HandleContainer.Handle and passes it, with its arguments, to a Module1 entry point, so the
 * managed object keeps no vector data of its own. The aggregating constructor binds an existing
 * native object as that handle. Setters raise the managed OnSet1Value or OnSetValue hook first,
 * and reads marshal the returned native pointers into SbVec3f values or SbNativeVec3fArray
 * wrappers.
 */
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
  /// Managed wrapper class for SoMFVec3f
  /// </summary>
  public class SoMFVec3f : SoMField
  {
    /// <summary>
    /// GCHandle kept alongside the native field; DisposeInternal frees it before the base disposal
    /// runs.
    /// </summary>
    private GCHandle m_setValuesPointer_data_StrongReference;

    unsafe protected override void DisposeInternal([MarshalAs(UnmanagedType.U1)] bool disposingManaged)
    {
      // Calling Free on an unallocated GCHandle throws, hence the IsAllocated test; the
      // m_hasDispose test skips the release when that flag is already set.
      if (!m_hasDispose && m_setValuesPointer_data_StrongReference.IsAllocated)
      {
          m_setValuesPointer_data_StrongReference.Free();
      }
      base.DisposeInternal(disposingManaged);
    }
    /// <summary>
    /// Initializes mandatory fields.
    /// </summary>
    protected void InitializeManagedFields()
    {
      /* calling user overload for class SoMField ... */
      base.InitializeManagedFields(); 
    }

    unsafe public void Set1Value(Int32 index, float x, float y, float z)
    {
      // The managed hook sees the index before the native value changes, because it runs ahead of
      // the native call.
      OnSet1Value(index);
      System.IntPtr thisHandle = this.m_HandleContainer.Handle;
      Module1.agxl((global::SoMFVec3f*)thisHandle.ToPointer(), index, x, y, z);
    }

    unsafe public void SetValue(float x, float y, float z)
    {
      // As in Set1Value, the hook runs before agxm receives the three coordinates.
      OnSetValue();
      System.IntPtr thisHandle = this.m_HandleContainer.Handle;
      Module1.agxm((global::SoMFVec3f*)thisHandle.ToPointer(), x, y, z);
    }
    unsafe public CYNOVIA.Inventor.SbVec3f this[Int32 i]
    {
      get
      {
        System.IntPtr thisHandle = this.m_HandleContainer.Handle;
        // The native call returns a pointer to the element, and marshall builds a managed SbVec3f
        // from it.
        IntPtr itemValue = new IntPtr((void *)Module1.agxf((global::SoMFVec3f *)thisHandle.ToPointer(), i));
        return SbVec3f.marshall(itemValue);
      }
    }
    unsafe public CYNOVIA.Inventor.SbNativeVec3fArray GetValues(Int32 start)
    {
      System.IntPtr thisHandle = this.m_HandleContainer.Handle;
      // Unlike StartEditing, no length is passed here, so the wrapper is not sized from GetNum.
      return new SbNativeVec3fArray((void*)Module1.agxg((global::SoMFVec3f*)thisHandle.ToPointer(), start));
    }

    unsafe public CYNOVIA.Inventor.SbNativeVec3fArray StartEditing()
    {
      System.IntPtr thisHandle = this.m_HandleContainer.Handle;
      // The length is GetNum() read at this moment, so a field holding 5 vectors gives a wrapper
      // of length 5.
      return new SbNativeVec3fArray((void*)Module1.agxd((global::SoMFVec3f*)thisHandle.ToPointer()), (uint)this.GetNum());
    }

    unsafe public void FinishEditing()
    {
      System.IntPtr thisHandle = this.m_HandleContainer.Handle;
      Module1.agxe((global::SoMFVec3f*)thisHandle.ToPointer());
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool operator ==(CYNOVIA.Inventor.Fields.SoMFVec3f dst, CYNOVIA.Inventor.Fields.SoMFVec3f otherField)
    {
      IntPtr otherField_handle = SoNetBase.GetUnmanagedHandle(otherField);
      // The same reference, including both being null, counts as equal without touching native
      // code; with exactly one null the result is false.
      if (object.ReferenceEquals(dst, otherField))
      {
        return true;
      }
      if ((object)dst != null && (object)otherField != null)
      {
        IntPtr thisHandle = dst.m_HandleContainer.Handle;

        // The native result counts as equal only when it is exactly 1; any other value gives
        // false.
        return Module1.agxn((global::SoMFVec3f*)thisHandle.ToPointer(), (global::SoMFVec3f*)otherField_handle.ToPointer()) == 1 ? true : false;
      }
      return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool operator !=(CYNOVIA.Inventor.Fields.SoMFVec3f dst, CYNOVIA.Inventor.Fields.SoMFVec3f otherField)
    {
      IntPtr otherField_handle = SoNetBase.GetUnmanagedHandle(otherField);
      // Mirrors ==: the same reference or both null gives false, exactly one null gives true, and
      // otherwise the result is true only when agxi returns exactly 1.
      if (object.ReferenceEquals(dst, otherField))
      {
        return false;
      }
      if ((object)dst != null && (object)otherField != null)
      {
        IntPtr thisHandle = dst.m_HandleContainer.Handle;

        return Module1.agxi((global::SoMFVec3f*)thisHandle.ToPointer(), (global::SoMFVec3f*)otherField_handle.ToPointer()) == 1 ? true : false;
      }
      return true;
    }

    /// <summary>
    /// Protected constructor, to be used by derived classes.
    /// </summary>
    /// <param name="c">Dummy variable used to resolve constructor overload</param>
    protected internal SoMFVec3f(SoNetBase.ConstructorCommand c)
    : base(c)
    {
    }

    /// <summary>
    /// Constructor with inventor <see href="component:name(Inventor_64_Net.Local_HTMLs.coin_html.SoMFVec3f)">SoMFVec3f</see> object parameter.
    /// </summary>
    /// <param name="obj">Existing Inventor SoMFVec3f object.</param>
    /// <param name="c">Dummy variable used to resolve constructor overload.</param>
    /// <remarks>
    /// This constructor is intended for internal use by <see cref="T:CYNOVIA.Inventor.Conversion.ReferenceManager"/>.
    /// The given Inventor object will become the aggregated object.
    /// </remarks>
    /// <example>
    /// Example of correct usage in custom ConvertFrom method:
    /// <code language="cs" source="InventorSamples\CYNOVIA.Inventor.Samples.IvConversions\SoMFVec3f.cs" region="CustomConvert" lang="cs" />
    /// </example>
    unsafe protected internal SoMFVec3f(IntPtr obj, SoNetBase.ConstructorCommand c)
    : base(SoNetBase.ConstructorCommand.DontCreateInstance)
    {
      // The flag stays false if any step throws, so finally disposes the partly built wrapper
      // while the exception still propagates.
      bool rB_hasAggregationSucceded = false;
      try
      {
        global::SoMFVec3f* objTMP = (global::SoMFVec3f*)obj.ToPointer();
        IntPtr arg_obj = new IntPtr(objTMP);
        SetUnmanagedHandle(arg_obj, false);
        // The class's own InitializeManagedFields only forwards to the base, so calling the base
        // directly has the same effect.
        base.InitializeManagedFields();
        rB_hasAggregationSucceded = true;
      }
      finally
      {
        if (!rB_hasAggregationSucceded)
        {
          base.Dispose();
        }
      }
    }

    public void Dispose()
    {
      // Finalization is suppressed before FinalizeFailedConstruction runs, so the finalizer does
      // not also run for this object.
      System.GC.SuppressFinalize(this);
      base.FinalizeFailedConstruction();
    }
  }
}
