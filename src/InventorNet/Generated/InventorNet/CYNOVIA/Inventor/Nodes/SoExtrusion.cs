/*
 * Wraps a native extrusion shape and exposes its six geometry fields as wrappers placed at fixed
 * byte offsets within the native object. The pointer-adopting constructor sets the handle first,
 * since every wrapper address is computed from it, then builds the wrappers and runs the base
 * initialization. If either step throws, the finally block calls the base DestroyInstance before
 * the exception continues.
 */
namespace CYNOVIA.Inventor.Nodes
{
    public class SoExtrusion : CYNOVIA.Inventor.Nodes.SoShape
    {
        public CYNOVIA.Inventor.Fields.SoSFBool beginCap;
        public CYNOVIA.Inventor.Fields.SoMFVec2f crossSection;
        public CYNOVIA.Inventor.Fields.SoSFBool endCap;
        public CYNOVIA.Inventor.Fields.SoMFRotation orientation;
        public CYNOVIA.Inventor.Fields.SoMFVec2f scale;
        public CYNOVIA.Inventor.Fields.SoMFVec3f spine;

        protected unsafe void InitializeManagedFields()
        {
            // Offsets climb from 228 to 480 in the order the fields are declared; a handle of
            // 0x2000 places spine at 0x2000 + 480 = 0x21E0.
            beginCap = new CYNOVIA.Inventor.Fields.SoSFBool(System.IntPtr.Add(m_HandleContainer.Handle, 228), CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            crossSection = new CYNOVIA.Inventor.Fields.SoMFVec2f(System.IntPtr.Add(m_HandleContainer.Handle, 264), CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            endCap = new CYNOVIA.Inventor.Fields.SoSFBool(System.IntPtr.Add(m_HandleContainer.Handle, 324), CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            orientation = new CYNOVIA.Inventor.Fields.SoMFRotation(System.IntPtr.Add(m_HandleContainer.Handle, 360), CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            scale = new CYNOVIA.Inventor.Fields.SoMFVec2f(System.IntPtr.Add(m_HandleContainer.Handle, 420), CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            spine = new CYNOVIA.Inventor.Fields.SoMFVec3f(System.IntPtr.Add(m_HandleContainer.Handle, 480), CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }

        protected internal SoExtrusion(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(c)
        {
        }

        protected internal unsafe SoExtrusion(System.IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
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
        /// DestroyInstance is declared new, so a call through a base-typed reference runs the base
        /// version instead of this one.
        /// </summary>
        public new void DestroyInstance()
        {
            // SuppressFinalize comes first so the collector does not run the finalizer again after
            // it is invoked by hand below.
            System.GC.SuppressFinalize(this);
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
        }
    }
}
