namespace CYNOVIA.Inventor.Draggers {
using System;

  public class SoTranslate1Dragger : SoDragger {
    public CYNOVIA.Inventor.Fields.SoSFVec3f translation;

    //void CYNOVIA::Inventor::Draggers::SoTranslate1Dragger::initializeManagedFields()
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    protected extern void InitializeManagedFields ();

    protected internal SoTranslate1Dragger(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c): base(c) { }

    //CYNOVIA::Inventor::Draggers::SoTranslate1Dragger::SoTranslate1Dragger(void *obj, CYNOVIA::Inventor::SoNetBase::ConstructorCommand c)
    protected internal SoTranslate1Dragger(System.IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c): base (CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance) {
      SetUnmanagedHandle(obj, false);
      InitializeManagedFields();
    }

    //static CYNOVIA::Inventor::Nodekits::SoNodekitCatalog *CYNOVIA::Inventor::Draggers::SoTranslate1Dragger::getClassNodekitCatalog()
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public static extern CYNOVIA.Inventor.Nodekits.SoNodekitCatalog GetClassNodekitCatalog();
  }
}
