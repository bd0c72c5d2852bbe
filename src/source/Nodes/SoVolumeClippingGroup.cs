namespace CYNOVIA.VolumeViz.Nodes {
using CYNOVIA.Inventor.Misc;

  public class SoVolumeClippingGroup : CYNOVIA.Inventor.Nodes.SoGroup {
    public CYNOVIA.Inventor.Fields.SoSFInt32 numPasses;
    public CYNOVIA.Inventor.Fields.SoSFBool clipOutside;

    //void CYNOVIA::VolumeViz::Nodes::SoVolumeClippingGroup::initializeManagedFields()
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    protected extern void InitializeManagedFields ();

    //SbBool CYNOVIA::VolumeViz::Nodes::SoVolumeClippingGroup::isSupported()
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public static extern bool IsSupported ();

    //uint CYNOVIA::VolumeViz::Nodes::SoVolumeClippingGroup::getMaxNumPasses()
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public static extern uint GetMaxNumPasses ();

    protected internal SoVolumeClippingGroup (CYNOVIA.Inventor.SoNetBase.ConstructorCommand c): base (c) { }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    protected internal extern SoVolumeClippingGroup (System.IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c);

  }
}
