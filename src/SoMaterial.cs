/*
 * Exposes a native material node to managed code as eight field views: five color lists, float
 * lists for shininess and transparency, and a boolean for receiveShadow. InitializeManagedFields
 * binds them in declaration order at fixed byte offsets into the native object and then calls
 * SoNode's binding. The pointer constructor sets the handle, binds, and disposes the wrapper if
 * either step throws.
 */
namespace CYNOVIA.Inventor.Nodes
{
using System;
using CYNOVIA.Inventor;
using CYNOVIA.Inventor.Fields;
using CYNOVIA.Inventor.Nodekits;
using CYNOVIA.Inventor.Collections;
using CYNOVIA.Inventor.Nodes;
using SbLinear;
#pragma warning disable 618

  public class SoMaterial : CYNOVIA.Inventor.Nodes.SoNode
  {
    /// <summary>
    /// Each field is null until InitializeManagedFields has bound it.
    /// </summary>
    public SoMFColor ambientColor;
    public SoMFColor diffuseColor;
    public SoMFColor specularColor;
    public SoMFColor emissiveColor;
    public SoMFFloat shininess;
    public SoMFFloat transparency;
    public SoSFBool receiveShadow;
    public SoMFColor reflectiveColor;

    /// <summary>
    /// The first seven views are 60 bytes apart, from 208 to 568, but reflectiveColor at 604 is
    /// only 36 bytes after receiveShadow, so offsets do not follow one fixed stride.
    /// </summary>
    protected unsafe override void InitializeManagedFields()
    {
#line hidden
      {
        {
          IntPtr __field = this.m_HandleContainer.Handle;
          this.ambientColor = new SoMFColor(new IntPtr(((byte*)__field) + 208), SoNetBase.ConstructorCommand.CreateFromInstance);
        };
      };
      {
        {
          IntPtr __field = this.m_HandleContainer.Handle;
          this.diffuseColor = new SoMFColor(new IntPtr(((byte*)__field) + 268), SoNetBase.ConstructorCommand.CreateFromInstance);
        };
      };
      {
        {
          IntPtr __field = this.m_HandleContainer.Handle;
          this.specularColor = new SoMFColor(new IntPtr(((byte*)__field) + 328), SoNetBase.ConstructorCommand.CreateFromInstance);
        };
      };
      {
        {
          IntPtr __field = this.m_HandleContainer.Handle;
          this.emissiveColor = new SoMFColor(new IntPtr(((byte*)__field) + 388), SoNetBase.ConstructorCommand.CreateFromInstance);
        };
      };
      {
        {
          IntPtr __field = this.m_HandleContainer.Handle;
          this.shininess = new SoMFFloat(new IntPtr(((byte*)__field) + 448), SoNetBase.ConstructorCommand.CreateFromInstance);
        };
      };
      {
        {
          IntPtr __field = this.m_HandleContainer.Handle;
          this.transparency = new SoMFFloat(new IntPtr(((byte*)__field) + 508), SoNetBase.ConstructorCommand.CreateFromInstance);
        };
      };
      {
        {
          IntPtr __field = this.m_HandleContainer.Handle;
          this.receiveShadow = new SoSFBool(new IntPtr(((byte*)__field) + 568), SoNetBase.ConstructorCommand.CreateFromInstance);
        };
      };
      {
        {
          IntPtr __field = this.m_HandleContainer.Handle;
          this.reflectiveColor = new SoMFColor(new IntPtr(((byte*)__field) + 604), SoNetBase.ConstructorCommand.CreateFromInstance);
        };
      };
      // Runs after all eight bindings.
      base.InitializeManagedFields();
    }

    /// <summary>
    /// Passes c unchanged to the base and binds nothing itself.
    /// </summary>
    protected internal SoMaterial(SoNetBase.ConstructorCommand c) : 
            base(c)
    {
    }

    /// <summary>
    /// The c argument is unused; success stays false until binding finishes, so any exception leads
    /// to Dispose in the finally block.
    /// </summary>
    protected internal unsafe SoMaterial(IntPtr obj, SoNetBase.ConstructorCommand c)
      : base(SoNetBase.ConstructorCommand.DontCreateInstance)
    {
      bool success = false;
      try
      {
        this.SetUnmanagedHandle(new IntPtr(obj.ToPointer()), false);
        this.InitializeManagedFields();
        success = true;
      }
      finally
      {
        if (!success)
        {
          Dispose();
        }
      }
    }

    /// <summary>
    /// Suppresses finalization, then disposes.
    /// </summary>
    public void Destroy()
    {
      GC.SuppressFinalize(this);
      Dispose();
    }
  }
}
