/*
 * Wraps a native SoGroup subclass that carries two extra fields, an int pass count and a bool
 * flag, bound at fixed offsets in the native object. It also offers two static queries answered by
 * native code. The handle constructor attaches an existing native object, builds the wrappers and
 * calls DestroyInstance if either step throws.
 */
namespace CYNOVIA.VolumeViz.Nodes {
using CYNOVIA.Inventor.Misc;

  public class SoVolumeClippingGroup : CYNOVIA.Inventor.Nodes.SoGroup {
    public CYNOVIA.Inventor.Fields.SoSFInt32 numPasses;
    public CYNOVIA.Inventor.Fields.SoSFBool clipOutside;

    //void CYNOVIA::VolumeViz::Nodes::SoVolumeClippingGroup::initializeManagedFields()
    protected void InitializeManagedFields () {
      // the native offsets are in no file: placed after SoGroup's fields, where its other subclasses begin theirs, in declaration order, in the stand-in's object block
      unsafe {
        // numPasses at +212 and clipOutside at +248 are 36 bytes apart, the same step as the
        // SoSFInt32 and SoSFBool wrappers in SoVRMLLineProperties.
        numPasses = new CYNOVIA.Inventor.Fields.SoSFInt32(new System.IntPtr((byte*)m_HandleContainer.Handle.ToPointer() + 212), CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
        clipOutside = new CYNOVIA.Inventor.Fields.SoSFBool(new System.IntPtr((byte*)m_HandleContainer.Handle.ToPointer() + 248), CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
      }
      base.InitializeManagedFields();
    }

    //SbBool CYNOVIA::VolumeViz::Nodes::SoVolumeClippingGroup::isSupported()
    public static bool IsSupported () {
      // These static queries call native code without taking ConstructorMutex. A nonzero result
      // means supported, and GetMaxNumPasses returns the native unsigned count unchanged.
      return global::Module1.SoVolumeClippingGroup_isSupported() != 0;
    }

    //uint CYNOVIA::VolumeViz::Nodes::SoVolumeClippingGroup::getMaxNumPasses()
    public static uint GetMaxNumPasses () {
      return global::Module1.SoVolumeClippingGroup_getMaxNumPasses();
    }

    protected internal SoVolumeClippingGroup (CYNOVIA.Inventor.SoNetBase.ConstructorCommand c): base (c) { }

    protected internal SoVolumeClippingGroup (System.IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c): base (CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance) {
      bool constructed = false;
      try {
        SetUnmanagedHandle(obj, false);
        InitializeManagedFields();
        constructed = true;
      } finally {
        if (!constructed) DestroyInstance();
      }
    }

  }
}
