/*
 * Wraps a native engine with four multi-value float inputs, x, y, z and w, and one vector output.
 * The managed fields point into the native object at fixed byte offsets from its handle. The
 * IntPtr constructor adopts an existing native engine, sets its handle, and only then creates
 * these field wrappers.
 */
namespace CYNOVIA.Inventor.Engines
{
using System;

using CYNOVIA.Inventor.Fields;

    public class SoComposeVec4f : SoEngine
    {
        #region fields
        /// <summary>
        /// These wrappers refer to storage inside the native engine and do not own separate data.
        /// </summary>
        public SoMFFloat x;
        public SoMFFloat y;
        public SoMFFloat z;
        public SoMFFloat w;
        public SoEngineOutput vector;
        #endregion fields

        #region methods

        /// <summary>
        /// The offsets are x +84, y +144, z +204 and w +264, spaced 60 bytes apart, followed by the
        /// output at +324. Each offset must match the native object's layout exactly.
        /// </summary>
        protected unsafe void InitializeManagedFields()
        {
            unsafe
            {
                {
                    unsafe
                    {
                        IntPtr ptr = m_HandleContainer.Handle;
                        x = new SoMFFloat(new IntPtr((void*)((IntPtr)((byte*)ptr.ToPointer() + 84))), SoNetBase.ConstructorCommand.CreateFromInstance);
                    }
                }
            }
            unsafe
            {
                {
                    unsafe
                    {
                        IntPtr ptr = m_HandleContainer.Handle;
                        y = new SoMFFloat(new IntPtr((void*)((IntPtr)((byte*)ptr.ToPointer() + 144))), SoNetBase.ConstructorCommand.CreateFromInstance);
                    }
                }
            }
            unsafe
            {
                {
                    unsafe
                    {
                        IntPtr ptr = m_HandleContainer.Handle;
                        z = new SoMFFloat(new IntPtr((void*)((IntPtr)((byte*)ptr.ToPointer() + 204))), SoNetBase.ConstructorCommand.CreateFromInstance);
                    }
                }
            }
            unsafe
            {
                {
                    unsafe
                    {
                        IntPtr ptr = m_HandleContainer.Handle;
                        w = new SoMFFloat(new IntPtr((void*)((IntPtr)((byte*)ptr.ToPointer() + 264))), SoNetBase.ConstructorCommand.CreateFromInstance);
                    }
                }
            }
            unsafe
            {
                {
                    unsafe
                    {
                        IntPtr ptr = m_HandleContainer.Handle;
                        // The output sits 60 bytes after w, that is 264 + 60 = 324.
                        vector = new SoEngineOutput(new IntPtr((void*)((IntPtr)((byte*)ptr.ToPointer() + 324))), SoNetBase.ConstructorCommand.CreateFromInstance);
                    }
                }
            }
            // The base class's wrappers are created after this class's own wrappers.
            base.InitializeManagedFields();
        }

        protected internal SoComposeVec4f(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c)

            : base(c)
{
        }

        /// <summary>
        /// InitializeManagedFields reads the handle, so SetUnmanagedHandle must come first. If
        /// either call throws, ajzp runs in finally.
        /// </summary>
        protected internal unsafe SoComposeVec4f(IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c)

            : base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool ptr2 = false;
            try
            {
                global::SoComposeVec4f* ptr = (global::SoComposeVec4f*)obj.ToPointer();
                this.SetUnmanagedHandle(new IntPtr((void*)ptr), false);
                this.InitializeManagedFields();
                ptr2 = true;
            }
            finally
            {
                if (!ptr2)
                {
                    this.ajzp();
                }
            }
        }

        public void alhq()
        {
            // Finalization is suppressed before the failed-construction cleanup so that the
            // cleanup is not run a second time.
            GC.SuppressFinalize(this);
            this.FinalizeFailedConstruction();
        }
        #endregion methods

    }
}
