/*
 * Wraps a native clip-plane node and exposes its plane and on/off fields as wrappers over memory
 * inside the native object. Its InitializeManagedFields is an override, so a virtual call made
 * through a base reference also runs it. The pointer-adopting constructor sets the handle before
 * building the wrappers because their addresses come from it.
 */
namespace CYNOVIA.Inventor.Nodes
{
    public class SoClipPlane : CYNOVIA.Inventor.Nodes.SoNode
    {
        public CYNOVIA.Inventor.Fields.SoSFPlane plane;
        public CYNOVIA.Inventor.Fields.SoSFBool on;

        protected unsafe override void InitializeManagedFields()
        {
            plane = new CYNOVIA.Inventor.Fields.SoSFPlane(System.IntPtr.Add(m_HandleContainer.Handle, 208), CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            // on lies 48 bytes after plane (256 versus 208); both offsets are tied to the native
            // layout.
            on = new CYNOVIA.Inventor.Fields.SoSFBool(System.IntPtr.Add(m_HandleContainer.Handle, 256), CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }

        protected internal SoClipPlane(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(c)
        {
        }

        protected internal unsafe SoClipPlane(System.IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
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
