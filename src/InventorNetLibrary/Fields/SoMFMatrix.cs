namespace CYNOVIA.Inventor.Fields
{
using System;
using CYNOVIA.Inventor;

  /// <summary>
  /// Multiple-value field containing any number of 4x4 matrices (the matrix fields of SoMultipleCopy,
  /// SoTransformVec3f, SoDecomposeMatrix and SoShaderParameterMatrixArray).
  /// </summary>
  public class SoMFMatrix : SoMField
  {
    unsafe protected internal SoMFMatrix(IntPtr obj, SoNetBase.ConstructorCommand c)
    : base(SoNetBase.ConstructorCommand.DontCreateInstance)
    {
      bool rB_hasAggregationSucceded = false;
      try
      {
        SetUnmanagedHandle(obj, false);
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
  }
}
