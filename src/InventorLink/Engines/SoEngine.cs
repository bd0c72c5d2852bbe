namespace CYNOVIA.Inventor.Engines
{
using System;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Security.Cryptography;
using CYNOVIA.Inventor;
using CYNOVIA.Inventor.Engines;
using CYNOVIA.Inventor.Fields;
using CYNOVIA.Inventor.Conversion;
using CYNOVIA.Inventor.IntPtrExtensions;


  /// <summary>
  /// Managed wrapper class for SoEngine
  /// </summary>
  public class SoEngine : CYNOVIA.Inventor.Fields.SoFieldContainer
  {
    /// <summary>
    /// Initializes mandatory fields.
    /// </summary>
    protected override void InitializeManagedFields()
    {
      /* calling user overload for class SoFieldContainer ... */
      base.InitializeManagedFields(); 
    }

    /// <summary>
    /// Protected constructor, to be used by derived classes.
    /// </summary>
    /// <param name="c">Dummy variable used to resolve constructor overload</param>
    protected internal SoEngine(SoNetBase.ConstructorCommand c)
    : base(c)
    {
    }

    /// <summary>
    /// Constructor with inventor <see href="component:name(Inventor_64_Net.Local_HTMLs.coin_html.SoEngine)">SoEngine</see> object parameter.
    /// </summary>
    /// <param name="obj">Existing Inventor SoEngine object.</param>
    /// <param name="c">Dummy variable used to resolve constructor overload.</param>
    /// <remarks>
    /// This constructor is intended for internal use by <see cref="T:CYNOVIA.Inventor.Conversion.ReferenceManager"/>.
    /// The given Inventor object will become the aggregated object.
    /// </remarks>
    /// <example>
    /// Example of correct usage in custom ConvertFrom method:
    /// <code language="cs" source="InventorSamples\CYNOVIA.Inventor.Samples.IvConversions\SoEngine.cs" region="CustomConvert" lang="cs" />
    /// </example>
    unsafe protected internal SoEngine(IntPtr obj, SoNetBase.ConstructorCommand c)
    : base(SoNetBase.ConstructorCommand.DontCreateInstance)
    {
      // Set only after every step in the try has run; the finally block reads it to decide whether
      // the half-built wrapper must be torn down.
      bool rB_hasAggregationSucceded = false;
      try
      {
        global::SoEngine* objTMP = (global::SoEngine*)obj.ToPointer();
        IntPtr arg_obj = new IntPtr(objTMP);
        // The base constructor was told DontCreateInstance, so no native object exists yet; the
        // wrapper adopts the given one, and the handle has to be in place before any field setup
        // reads it.
        SetUnmanagedHandle(arg_obj, false);
        base.InitializeManagedFields();
        rB_hasAggregationSucceded = true;
      }
      finally
      {
        // An exception before the flag is set leaves it false, so base.Dispose releases what was
        // attached; the exception still propagates after the finally block.
        if (!rB_hasAggregationSucceded)
        {
          base.Dispose();
        }
      }
    }

    public void Dispose()
    {
      // Suppressing finalization stops the finalizer from running cleanup again after this
      // explicit call.
      System.GC.SuppressFinalize(this);
      base.FinalizeFailedConstruction();
    }
  }
}
