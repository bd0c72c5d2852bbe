/*
 * Wraps a native stereo object as an SoBaseStereo subclass. It either adopts an existing native
 * pointer through the IntPtr constructor or, through the public parameterless constructor, builds
 * one with CommonConstructor(null); on both paths ajyh runs only if setup throws. aklf suppresses
 * finalization and then calls the base class's FinalizeFailedConstruction.
 */
namespace CYNOVIA.Inventor.Components.Stereo
{
  using CYNOVIA.Inventor.Components.Stereo;
  using System;

  public class SoPassiveStereo : SoBaseStereo
  {
    protected new void InitializeManagedFields()
    {
      base.InitializeManagedFields();
    }

    protected internal SoPassiveStereo(SoNetBase.ConstructorCommand c) : base(c)
    {
    }

    protected internal unsafe SoPassiveStereo(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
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
          this.ajyh();
        }
      }
    }

    public SoPassiveStereo() : base(SoNetBase.ConstructorCommand.DontCreateInstance)
    {
      // flag is set just after CommonConstructor returns, so ajyh runs only when that call throws.
      bool flag = false;
      try
      {
        this.CommonConstructor(null);
        flag = true;
      }
      finally
      {
        if (!flag)
        {
          this.ajyh();
        }
      }
    }

    public void aklf()
    {
      GC.SuppressFinalize(this);
      base.FinalizeFailedConstruction();
    }
  }
}
