namespace CYNOVIA.HardCopy
{
using System;

  // the vector output of an SoVectorizeHPGLAction, wrapped as the action hands it out
  public class SoHPGLVectorOutput : CYNOVIA.HardCopy.SoVectorOutput
  {
    protected internal SoHPGLVectorOutput(IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c)
      : base(obj, c)
    {
    }
  }
}
