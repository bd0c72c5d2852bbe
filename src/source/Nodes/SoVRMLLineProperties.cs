/*
 * Wraps a native SoVRMLNode subclass and binds three public field wrappers, a bool, an int and a
 * float, each at a fixed offset inside the native object. The handle constructor attaches an
 * existing native object and then builds those wrappers before running the base setup.
 */
namespace CYNOVIA.Inventor.VRMLnodes {
using System;

using CYNOVIA.Inventor.Fields;
using CYNOVIA.Inventor.Misc;
using CYNOVIA.Inventor.Nodes;
using CYNOVIA.Inventor.VRMLnodes;

  public class SoVRMLLineProperties : SoVRMLNode {
    public CYNOVIA.Inventor.Fields.SoSFBool applied;
    public CYNOVIA.Inventor.Fields.SoSFInt32 lineType;
    public CYNOVIA.Inventor.Fields.SoSFFloat linewidthScaleFactor;

    //void CYNOVIA::Inventor::VRMLnodes::SoVRMLLineProperties::initializeManagedFields()
    protected void InitializeManagedFields () {
      // the native offsets are in no file: placed after SoVRMLNode's field, where its other subclasses begin theirs, in declaration order, in the stand-in's object block
      unsafe {
        // The offsets step by 36 bytes per field (+244, +280, +316) and must stay in step with the
        // native layout.
        applied = new CYNOVIA.Inventor.Fields.SoSFBool(new System.IntPtr((byte*)m_HandleContainer.Handle.ToPointer() + 244), CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
        lineType = new CYNOVIA.Inventor.Fields.SoSFInt32(new System.IntPtr((byte*)m_HandleContainer.Handle.ToPointer() + 280), CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
        linewidthScaleFactor = new CYNOVIA.Inventor.Fields.SoSFFloat(new System.IntPtr((byte*)m_HandleContainer.Handle.ToPointer() + 316), CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
      }
      base.InitializeManagedFields();
    }

    protected internal SoVRMLLineProperties(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c): base(c) { }

    //CYNOVIA::Inventor::VRMLnodes::SoVRMLLineProperties::SoVRMLLineProperties(void *obj, CYNOVIA::Inventor::SoNetBase::ConstructorCommand c)
    protected internal SoVRMLLineProperties(System.IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c): base (CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance) {
      // The base receives DontCreateInstance. This constructor then attaches obj and builds the
      // field wrappers on it, in that order, since the wrappers are computed from the attached
      // handle.
      SetUnmanagedHandle(obj, false);
      InitializeManagedFields();
    }
  }
}
