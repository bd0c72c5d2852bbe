namespace CYNOVIA.Inventor.Draggers {
using System;

  public class SoTranslate1Dragger : SoDragger {
    public CYNOVIA.Inventor.Fields.SoSFVec3f translation;

    //void CYNOVIA::Inventor::Draggers::SoTranslate1Dragger::initializeManagedFields()
    protected void InitializeManagedFields () {
      // the native offset is in no file: placed after SoDragger's fields, where its one-field draggers (SoScale1Dragger, SoRotateDiscDragger) begin theirs, in the stand-in's object block
      unsafe {
        // The dragger's handle must be set before this runs, because the field's address is the
        // handle plus 1640 bytes inside the native dragger.
        translation = new CYNOVIA.Inventor.Fields.SoSFVec3f(new System.IntPtr((byte*)m_HandleContainer.Handle.ToPointer() + 1640), CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
      }
      // This class's own field is wrapped first, and the base class's fields after it.
      base.InitializeManagedFields();
    }

    protected internal SoTranslate1Dragger(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c): base(c) { }

    //CYNOVIA::Inventor::Draggers::SoTranslate1Dragger::SoTranslate1Dragger(void *obj, CYNOVIA::Inventor::SoNetBase::ConstructorCommand c)
    protected internal SoTranslate1Dragger(System.IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c): base (CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance) {
      // The handle is set before InitializeManagedFields, because every field address is computed
      // from it.
      SetUnmanagedHandle(obj, false);
      InitializeManagedFields();
    }

    //static CYNOVIA::Inventor::Nodekits::SoNodekitCatalog *CYNOVIA::Inventor::Draggers::SoTranslate1Dragger::getClassNodekitCatalog()
    public static CYNOVIA.Inventor.Nodekits.SoNodekitCatalog GetClassNodekitCatalog() {
      // The lock keeps the lookup of the managed wrapper for the native catalog in step with other
      // constructions. The `as` cast gives null if the manager hands back some other type.
      unsafe { lock(SoNetBase.ConstructorMutex) { return PanObjectManager.GetManagedObjectFor((IntPtr)global::Module1.SoTranslate1Dragger_getClassNodekitCatalog(), typeof(CYNOVIA.Inventor.Nodekits.SoNodekitCatalog)) as CYNOVIA.Inventor.Nodekits.SoNodekitCatalog; } }
    }
  }
}
