/*
 * Wraps a native path sensor and lets callers attach it to a path or detach it, passing each call
 * straight to the native object through the handle.
 */
namespace CYNOVIA.Inventor.Sensors
{
    public class SoPathSensor : CYNOVIA.Inventor.Sensors.SoDataSensor
    {
        protected void InitializeManagedFields()
        {
            base.InitializeManagedFields();
        }

        public unsafe void Attach(CYNOVIA.Inventor.SoPath path)
        {
            // The managed path is resolved to its native pointer with GetUnmanagedHandle before
            // the call, so only the native object reaches the sensor.
            System.IntPtr pathHandle = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(path);
            System.IntPtr handle = m_HandleContainer.Handle;
            global::Module1.SoPathSensorAttach((global::SoPathSensor*)handle.ToPointer(), (global::SoPath*)pathHandle.ToPointer());
        }

        public unsafe void Detach()
        {
            System.IntPtr handle = m_HandleContainer.Handle;
            // Detach needs only the sensor pointer; the path given to Attach is not kept on the
            // managed side.
            global::Module1.SoPathSensorDetach((global::SoPathSensor*)handle.ToPointer());
        }

        protected internal SoPathSensor(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(c)
        {
        }

        protected internal unsafe SoPathSensor(System.IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool constructed = false;
            try
            {
                SetUnmanagedHandle(obj, false);
                // No field wrappers exist here, so the base initialization is all the adopted
                // instance needs.
                base.InitializeManagedFields();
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
