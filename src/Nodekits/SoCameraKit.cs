/*
 * Wraps a native camera nodekit and exposes its class-level nodekit catalog.
 * GetClassNodekitCatalog is static and needs no instance; it runs under ConstructorMutex and
 * returns null when the native catalog pointer is null, otherwise the managed SoNodekitCatalog
 * that PanObjectManager supplies for that pointer.
 */
using SoNodekitCatalog = CYNOVIA.Inventor.Nodekits.SoNodekitCatalog;
namespace CYNOVIA.Inventor.Nodekits
{
using System;
using SoNetBase = CYNOVIA.Inventor.SoNetBase;

    /*
      class COIN_DLL_EXPORT SoCameraKit : public SoBaseKit
      {
      shapeNameList  "" : "PerspectiveCamera"
                 callbackList NULL
                 cameraPart   -->
                 viewerHeadlight -->
      }
    */
    public class SoCameraKit : SoBaseKit
    {

        protected void InitializeManagedFields()
        {
            base.InitializeManagedFields();
        }

        protected internal SoCameraKit(SoNetBase.ConstructorCommand c)
          :
          base(c)
        {
        }

        protected internal unsafe SoCameraKit(IntPtr obj, SoNetBase.ConstructorCommand c)
          :
          base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            Boolean constructorCompleted = false;

            try
            {
                // The pointer is cast to the native kit type and back to IntPtr, leaving the
                // address unchanged.
                IntPtr ptr = new IntPtr((_SoCameraKit*)obj.ToPointer());
                SetUnmanagedHandle(ptr, false);

                InitializeManagedFields();

                constructorCompleted = true;
            }
            finally
            {
                if (!constructorCompleted)
                    this.Dispose();
            }
        }
        public unsafe static SoNodekitCatalog GetClassNodekitCatalog()
        {
            lock (ConstructorMutex)
            {
                _SoNodekitCatalog* ptr0 = _Module1.SoCameraKit_GetClassNodekitCatalog();
                if ((ptr0 == null))
                    return null;
                IntPtr tmp0_;
                tmp0_ = new IntPtr(ptr0);
                // GetManagedObjectFor gets the raw pointer and the expected managed type; the
                // result is cast, so an object of another type would throw InvalidCastException.
                return (SoNodekitCatalog)PanObjectManager.GetManagedObjectFor(tmp0_, typeof(SoNodekitCatalog));
            }

        }

        public void Dispose()
        {
            GC.SuppressFinalize(this);
            this.FinalizeFailedConstruction();
        }
    }
}
