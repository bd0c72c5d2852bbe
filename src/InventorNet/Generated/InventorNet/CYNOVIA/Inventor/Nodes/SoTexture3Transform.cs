/*
 * Wraps a native 3D texture transform node and exposes translation, rotation, scale factor and
 * center as field wrappers over memory inside the native object. The pointer-adopting constructor
 * sets the handle, builds the four wrappers from it and then runs the base initialization. It
 * destroys the instance if any of that throws.
 */
namespace CYNOVIA.Inventor.Nodes
{
    public class SoTexture3Transform : CYNOVIA.Inventor.Nodes.SoNode
    {
        public CYNOVIA.Inventor.Fields.SoSFVec3f translation;
        public CYNOVIA.Inventor.Fields.SoSFFloat rotation;
        public CYNOVIA.Inventor.Fields.SoSFVec3f scaleFactor;
        public CYNOVIA.Inventor.Fields.SoSFVec3f center;

        protected unsafe void InitializeManagedFields()
        {
            translation = new CYNOVIA.Inventor.Fields.SoSFVec3f(System.IntPtr.Add(m_HandleContainer.Handle, 208), CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            // rotation is a single float field here, not a rotation type, and it sits 44 bytes
            // after translation (252 versus 208).
            rotation = new CYNOVIA.Inventor.Fields.SoSFFloat(System.IntPtr.Add(m_HandleContainer.Handle, 252), CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            scaleFactor = new CYNOVIA.Inventor.Fields.SoSFVec3f(System.IntPtr.Add(m_HandleContainer.Handle, 288), CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            // All four addresses come from the handle, so this method is only valid after
            // SetUnmanagedHandle has run.
            center = new CYNOVIA.Inventor.Fields.SoSFVec3f(System.IntPtr.Add(m_HandleContainer.Handle, 332), CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }

        protected internal SoTexture3Transform(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(c)
        {
        }

        protected internal unsafe SoTexture3Transform(System.IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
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

        public new void DestroyInstance()
        {
            System.GC.SuppressFinalize(this);
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
        }
    }
}
