/*
 * Wraps a native indexed face set node as an SoIndexedShape subclass that adds no members of its
 * own. The IntPtr constructor adopts an existing native pointer and calls akcr only if setup
 * throws, and akle suppresses finalization before calling the base class's
 * FinalizeFailedConstruction.
 */
namespace CYNOVIA.Inventor.Nodes
{
  using CYNOVIA.Inventor.Nodes;
  using System;

  public class SoIndexedFaceSet : SoIndexedShape
  {
    protected new void InitializeManagedFields()
    {
      base.InitializeManagedFields();
    }

    protected internal SoIndexedFaceSet(SoNetBase.ConstructorCommand c) : base(c)
    {
    }

    protected internal unsafe SoIndexedFaceSet(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
    {
      bool flag = false;
      try
      {
        IntPtr unmanagedHandle = new IntPtr(obj.ToPointer());
        this.SetUnmanagedHandle(unmanagedHandle, false);
        this.InitializeManagedFields();
        flag = true;
      }
      finally
      {
        if (!flag)
        {
          this.akcr();
        }
      }
    }

    public void akle()
    {
      GC.SuppressFinalize(this);
      base.FinalizeFailedConstruction();
    }
  }
}
