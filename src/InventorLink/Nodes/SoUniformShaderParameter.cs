namespace CYNOVIA.Inventor.Nodes
{
using System;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Security.Cryptography;
using CYNOVIA.Inventor;
using CYNOVIA.Inventor.Fields;
using CYNOVIA.Inventor.Nodes;
using CYNOVIA.Inventor.Conversion;
using CYNOVIA.Inventor.IntPtrExtensions;


  /// <summary>
  /// Managed wrapper class for SoUniformShaderParameter
  /// </summary>
  public class SoUniformShaderParameter : SoShaderParameter
  {
    /// <summary>
    /// Enum field wrapped in place at byte offset 336 of the native node; derived shader parameters
    /// put their value field after it, at 392.
    /// </summary>
    public CYNOVIA.Inventor.Fields.SoSFEnum shaderType;

    /// <summary>
    /// Initializes mandatory fields.
    /// </summary>
    unsafe protected override void InitializeManagedFields()
    {
      /* calling user overload for class SoShaderParameter ... */
      IntPtr tmpPtr;
      // Requires the unmanaged handle to be set already; the field pointer is derived from it.
      IntPtr thisHandle = this.m_HandleContainer.Handle;
      // A node at 0x1000 gives the shaderType field at 0x1000 + 336 = 0x1150. The offset depends
      // on the native layout.
      tmpPtr = new System.IntPtr((void*)((long)thisHandle.ToPointer() + 336));
      this.shaderType = new CYNOVIA.Inventor.Fields.SoSFEnum(tmpPtr, SoNetBase.ConstructorCommand.CreateFromInstance);

      // The base class fields are wired after this class's own field.
      base.InitializeManagedFields(); 
    }

    /// <summary>
    /// Protected constructor, to be used by derived classes.
    /// </summary>
    /// <param name="c">Dummy variable used to resolve constructor overload</param>
    protected internal SoUniformShaderParameter(SoNetBase.ConstructorCommand c)
    : base(c)
    {
    }

    /// <summary>
    /// Constructor with inventor <see href="type:Inventor_64_Net.SoUniformShaderParameter">SoUniformShaderParameter</see> object parameter.
    /// </summary>
    /// <param name="obj">Existing Inventor SoUniformShaderParameter object.</param>
    /// <param name="c">Dummy variable used to resolve constructor overload.</param>
    /// <remarks>
    /// This constructor is intended for internal use by <see cref="T:CYNOVIA.Inventor.Conversion.ReferenceManager"/>.
    /// The given Inventor object will become the aggregated object.
    /// </remarks>
    /// <example>
    /// Example of correct usage in custom ConvertFrom method:
    /// <code language="cs" source="InventorSamples\CYNOVIA.Inventor.Samples.IvConversions\SoUniformShaderParameter.cs" region="CustomConvert" lang="cs" />
    /// </example>
    unsafe protected internal SoUniformShaderParameter(IntPtr obj, SoNetBase.ConstructorCommand c)
    : base(SoNetBase.ConstructorCommand.DontCreateInstance)
    {
      // Set only when all steps succeed; otherwise the finally block disposes the wrapper before
      // the exception escapes.
      bool rB_hasAggregationSucceded = false;
      try
      {
        global::SoUniformShaderParameter* objTMP = (global::SoUniformShaderParameter*)obj.ToPointer();
        IntPtr arg_obj = new IntPtr(objTMP);
        SetUnmanagedHandle(arg_obj, false);
        IntPtr tmpPtr;
        IntPtr thisHandle = this.m_HandleContainer.Handle;
        // Keep this offset equal to the one in InitializeManagedFields.
        tmpPtr = new System.IntPtr((void*)((long)thisHandle.ToPointer() + 336));
        this.shaderType = new CYNOVIA.Inventor.Fields.SoSFEnum(tmpPtr, SoNetBase.ConstructorCommand.CreateFromInstance);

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
      System.GC.SuppressFinalize(this);
      base.Finalize();
    }

    /// <summary>
    /// Values are explicit, so reordering the members leaves them unchanged: VERTEX is 0 and
    /// FRAGMENT is 1.
    /// </summary>
    public enum ShaderTypes
    {
      FRAGMENT = 1,
      VERTEX = 0
    }

  }
}
