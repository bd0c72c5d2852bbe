/*
 * Exposes two field wrappers over a native object, built on addresses at fixed byte offsets from
 * its pointer: unit at +208 as SoSFUInt32 and mappingMethod at +244 as SoSFEnum. A static query
 * forwards to native ahxb. The IntPtr constructor records the native pointer before
 * InitializeManagedFields reads it back, then base setup runs.
 */
namespace CYNOVIA.Inventor.Nodes
{
using System;






using System.Security;


using System.Resources;




using SysMath = System.Math;







  public class SoTextureUnit : SoNode

  {

    // Enums

    public enum MappingMethods

    {

      IMAGE_MAPPING = 1,

      BUMP_MAPPING = 0,

    }

    // Public Fields

    public CYNOVIA.Inventor.Fields.SoSFUInt32 unit;

    public CYNOVIA.Inventor.Fields.SoSFEnum mappingMethod;



    // Managed Fields

    protected unsafe void InitializeManagedFields()

    {

      IntPtr handle;

      IntPtr unmanagedHandle;

      handle = m_HandleContainer.Handle;

      // Both offsets are added to the same base pointer. Each wrapper must be created after
      // SetUnmanagedHandle, or it would read an unset handle.
      unmanagedHandle = new IntPtr((void*)((IntPtr)((global::SoTextureUnit*)handle.ToPointer()) + 208));

      this.unit = new CYNOVIA.Inventor.Fields.SoSFUInt32(unmanagedHandle, SoNetBase.ConstructorCommand.CreateFromInstance);

      IntPtr handle1;

      IntPtr unmanagedHandle1;

      handle1 = m_HandleContainer.Handle;

      unmanagedHandle1 = new IntPtr((void*)((IntPtr)((global::SoTextureUnit*)handle1.ToPointer()) + 244));

      this.mappingMethod = new CYNOVIA.Inventor.Fields.SoSFEnum(unmanagedHandle1, SoNetBase.ConstructorCommand.CreateFromInstance);

      base.InitializeManagedFields();

    }



    // Static Methods

    public static UInt32 GetMaxTextureUnit()

    {

      // Make sure the Inventor Library is initialized.

      var guard = SoNetBase.ConstructorMutex;

      // Static, so it needs no instance; ahxb's UInt32 is returned unchanged.
      return Module1.ahxb();

    }



    // Protected Constructors

    protected internal SoTextureUnit(ConstructorCommand c)

      : base(c)

    {

    }



    /// <summary>
    /// Adopts an existing native pointer without ownership. If either setup step throws, ajvu runs,
    /// the same call SoEdgeFlag uses.
    /// </summary>
    protected internal unsafe SoTextureUnit(IntPtr obj, ConstructorCommand c)

      : base(ConstructorCommand.DontCreateInstance)

    {

      Boolean finishedOk = false;

      try

      {

        global::SoTextureUnit* arg0 = (global::SoTextureUnit*)obj.ToPointer();

        IntPtr handle = new IntPtr(arg0);

        SetUnmanagedHandle(handle, false);

        InitializeManagedFields();

        finishedOk = true;

      }

      finally

      {

        if (!finishedOk)

        {

          this.ajvu();

        }

      }

    }

  }

}
