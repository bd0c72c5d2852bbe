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
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    protected extern void InitializeManagedFields ();

    protected internal SoVRMLLineProperties(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c): base(c) { }

    //CYNOVIA::Inventor::VRMLnodes::SoVRMLLineProperties::SoVRMLLineProperties(void *obj, CYNOVIA::Inventor::SoNetBase::ConstructorCommand c)
    protected internal SoVRMLLineProperties(System.IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c): base (CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance) {
      SetUnmanagedHandle(obj, false);
      InitializeManagedFields();
    }
  }
}
