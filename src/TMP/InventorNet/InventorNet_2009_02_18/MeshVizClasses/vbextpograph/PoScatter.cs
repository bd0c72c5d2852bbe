/*
 * Extends the chart wrapper with a multiple-value marker field and a z-value field, and exposes
 * the native nodekit catalog of the scatter class. Its InitializeManagedFields adds its two views
 * and then calls the chart's, so a wrapper built from a native handle gets all six.
 */
namespace CYNOVIA.MeshViz.Graph
{
    using CYNOVIA.Inventor;
    using CYNOVIA.Inventor.Fields;
    using CYNOVIA.Inventor.Nodekits;
    using System;
    using System.Runtime.CompilerServices;

    public class PoScatter : PoChart
    {
        public SoMFInt32 markerIndex;
        public SoSFInt32 zValuesIndex;

        protected void InitializeManagedFields()
        {
            this.markerIndex = new SoMFInt32(new IntPtr(base.m_HandleContainer.Handle.ToInt64() + 0x36c), SoNetBase.ConstructorCommand.CreateFromInstance);
            this.zValuesIndex = new SoSFInt32(new IntPtr(base.m_HandleContainer.Handle.ToInt64() + 0x3a8), SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }

        protected internal PoScatter(SoNetBase.ConstructorCommand c) : base(c)
        {
        }

        protected internal PoScatter(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool flag = false;
            try
            {
                base.SetUnmanagedHandle(obj, false);
                this.InitializeManagedFields();
                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    base.Dispose();
                }
            }
        }

        /// <summary>
        /// Runs under the shared constructor mutex. A zero native pointer yields null; otherwise
        /// PanObjectManager supplies the managed SoNodekitCatalog for that pointer.
        /// </summary>
        public static SoNodekitCatalog GetClassNodekitCatalog()
        {
            lock (SoNetBase.ConstructorMutex)
            {
                IntPtr nativePtr = NativeMethods.PoScatter_GetClassNodekitCatalog();
                if (nativePtr == IntPtr.Zero)
                {
                    return null;
                }
                return (SoNodekitCatalog) PanObjectManager.GetManagedObjectFor(nativePtr, typeof(SoNodekitCatalog));
            }
        }

        /// <summary>
        /// SuppressFinalize comes first, so after an explicit Dispose the runtime will not call
        /// this object's finalizer.
        /// </summary>
        public void Dispose()
        {
            GC.SuppressFinalize(this);
            base.Dispose();
        }
    }
}
