/*
 * Wraps a native arc node defined by three points and adds three vector field wrappers on top of
 * PoCircleArc3's arcType. Field setup runs from this class down through each base, so all wrappers
 * exist once the pointer constructor finishes. If setup fails, the arc is destroyed through
 * PoCircleArc3.
 */
namespace CYNOVIA.MeshViz.Graph
{
    using CYNOVIA.Inventor;
    using CYNOVIA.Inventor.Fields;
    using CYNOVIA.Inventor.Nodekits;
    using System;

    public class PoCircleArc3ThreePts : PoCircleArc3
    {
        public SoSFVec3f startPoint;
        public SoSFVec3f middlePoint;
        public SoSFVec3f endPoint;

        /// <summary>
        /// Binds startPoint, middlePoint and endPoint at offsets 768, 812 and 856 (0x358), each 44
        /// bytes past the previous one. The base call then reaches PoCircleArc3's override, which
        /// binds arcType at 680 before PoGraphMaster's setup runs.
        /// </summary>
        protected unsafe void InitializeManagedFields()
        {
            IntPtr ptr;
            IntPtr ptr2;
            IntPtr ptr3;
            IntPtr handle = this.m_HandleContainer.Handle;
            ptr3 = new IntPtr((byte*) handle.ToPointer() + 768);
            this.startPoint = new SoSFVec3f(ptr3, SoNetBase.ConstructorCommand.CreateFromInstance);
            handle = this.m_HandleContainer.Handle;
            ptr2 = new IntPtr((byte*) handle.ToPointer() + 812);
            this.middlePoint = new SoSFVec3f(ptr2, SoNetBase.ConstructorCommand.CreateFromInstance);
            handle = this.m_HandleContainer.Handle;
            ptr = new IntPtr((byte*) handle.ToPointer() + 0x358);
            this.endPoint = new SoSFVec3f(ptr, SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }

        protected internal PoCircleArc3ThreePts(SoNetBase.ConstructorCommand c) : base(c)
        {
        }

        protected internal unsafe PoCircleArc3ThreePts(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            // Because this.InitializeManagedFields runs after the handle is set, the whole chain
            // of field wrappers is built from that handle. If any step throws, DestroyPoCircleArc3
            // runs.
            bool flag = false;
            try
            {
                IntPtr ptr;
                void* pointer = (void*) obj;
                ptr = new IntPtr(pointer);
                base.SetUnmanagedHandle(ptr, false);
                this.InitializeManagedFields();
                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    this.DestroyPoCircleArc3();
                }
            }
        }

        /// <summary>
        /// Returns null for a null native catalog. Otherwise it maps the pointer to its
        /// SoNodekitCatalog object through PanObjectManager.
        /// </summary>
        public static unsafe SoNodekitCatalog GetClassNodekitCatalog()
        {
            object constructorMutex = SoNetBase.ConstructorMutex;
            void* catalogPtr = Functions.PoCircleArc3ThreePts_getClassNodekitCatalog();
            if (catalogPtr == null)
            {
                return null;
            }
            IntPtr ptr = new IntPtr(catalogPtr);
            return (SoNodekitCatalog) PanObjectManager.GetManagedObjectFor(ptr, typeof(SoNodekitCatalog));
        }

        public void DestroyPoCircleArc3ThreePts()
        {
            GC.SuppressFinalize(this);
            base.DestroyPoCircleArc3();
        }
    }
}
