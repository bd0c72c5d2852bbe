/*
 * Exposes a native directional-light dragger to managed code. Its two field wrappers sit over
 * memory inside the native object, so they can only be built after the handle is set. The
 * pointer-adopting constructor therefore sets the handle first and then fills the fields, and it
 * tears the instance down if either step throws. A static accessor maps the class-wide native
 * catalog to a managed object.
 */
namespace CYNOVIA.Inventor.Draggers
{
    public class SoDirectionalLightDragger : CYNOVIA.Inventor.Draggers.SoDragger
    {
        public CYNOVIA.Inventor.Fields.SoSFRotation rotation;
        public CYNOVIA.Inventor.Fields.SoSFVec3f translation;

        protected unsafe void InitializeManagedFields()
        {
            // Each wrapper points at the native object's address plus a fixed byte offset: a
            // handle of 0x1000 puts rotation at 0x1000 + 1604. The offsets must match the native
            // layout.
            rotation = new CYNOVIA.Inventor.Fields.SoSFRotation(System.IntPtr.Add(m_HandleContainer.Handle, 1604), CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            translation = new CYNOVIA.Inventor.Fields.SoSFVec3f(System.IntPtr.Add(m_HandleContainer.Handle, 1652), CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }

        protected internal SoDirectionalLightDragger(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(c)
        {
        }

        protected internal unsafe SoDirectionalLightDragger(System.IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool constructed = false;
            try
            {
                SetUnmanagedHandle(obj, false);
                InitializeManagedFields();
                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    base.DestroyInstance();
                }
            }
        }

        public static unsafe CYNOVIA.Inventor.Nodekits.SoNodekitCatalog GetClassNodekitCatalog()
        {
            // The ConstructorMutex value is read and discarded; only the access itself matters
            // here.
            _ = CYNOVIA.Inventor.SoNetBase.ConstructorMutex;
            global::SoNodekitCatalog* catalog = global::Module1.SoDirectionalLightDraggerGetClassNodekitCatalog();
            if (catalog == null)
            {
                return null;
            }
            System.IntPtr catalogHandle = new System.IntPtr((void*)catalog);
            return (CYNOVIA.Inventor.Nodekits.SoNodekitCatalog)CYNOVIA.Inventor.PanObjectManager.GetManagedObjectFor(catalogHandle, typeof(CYNOVIA.Inventor.Nodekits.SoNodekitCatalog));
        }

        public new void DestroyInstance()
        {
            System.GC.SuppressFinalize(this);
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
        }
    }
}
