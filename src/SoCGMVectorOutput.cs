namespace CYNOVIA.HardCopy
{
using System;

  // the vector output of an SoVectorizeCGMAction, wrapped as the action hands it out
  public class SoCGMVectorOutput : CYNOVIA.HardCopy.SoVectorOutput
  {
    protected internal SoCGMVectorOutput(IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c)
      : base(obj, c)
    {
    }
  }
}
