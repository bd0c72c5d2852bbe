/*
 * Wraps a native VRML fog node and exposes fog type, visibility range and color as field wrappers
 * placed at fixed offsets inside the native object. The pointer-adopting constructor sets the
 * handle before building them and tears the instance down if that fails.
 */
namespace CYNOVIA.Inventor.VRMLnodes
{
    public class SoVRMLFog : CYNOVIA.Inventor.VRMLnodes.SoVRMLNode
    {
        public CYNOVIA.Inventor.Fields.SoSFString fogType;
        public CYNOVIA.Inventor.Fields.SoSFFloat visibilityRange;
        public CYNOVIA.Inventor.Fields.SoSFColor color;

        protected unsafe void InitializeManagedFields()
        {
            // fogType sits at 244, visibilityRange 92 bytes later at 336, and color at 372. These
            // numbers must track the native layout exactly, or the wrappers read the wrong memory.
            fogType = new CYNOVIA.Inventor.Fields.SoSFString(System.IntPtr.Add(m_HandleContainer.Handle, 244), CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            visibilityRange = new CYNOVIA.Inventor.Fields.SoSFFloat(System.IntPtr.Add(m_HandleContainer.Handle, 336), CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            color = new CYNOVIA.Inventor.Fields.SoSFColor(System.IntPtr.Add(m_HandleContainer.Handle, 372), CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }

        protected internal SoVRMLFog(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(c)
        {
        }

        protected internal unsafe SoVRMLFog(System.IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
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

        /// <summary>
        /// Hides the base DestroyInstance, so it runs only when called through a SoVRMLFog
        /// reference.
        /// </summary>
        public new void DestroyInstance()
        {
            System.GC.SuppressFinalize(this);
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
        }
    }
}
