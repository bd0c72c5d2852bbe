/*
 * Wraps a native parallelogram graph node through three 2D vector fields, p, q and r, whose
 * addresses lie inside the native object, plus a static catalog lookup. The pointer constructor
 * binds the handle first, builds the three fields from it, and destroys the node if any step
 * throws.
 */
namespace CYNOVIA.MeshViz.Graph
{
    using CYNOVIA.Inventor;
    using CYNOVIA.Inventor.Elements;
    using CYNOVIA.Inventor.Fields;
    using CYNOVIA.Inventor.Nodekits;
    using System;

    public class PoParallelogram : PoGraphMaster
    {
        public SoSFVec2f p;
        public SoSFVec2f q;
        public SoSFVec2f r;

        /// <summary>
        /// Binds p, q and r at byte offsets 680, 720 and 760, each 40 bytes apart. For example,
        /// with a handle of 0x30000, q wraps 0x302D0. PoGraphMaster's fields are set up afterwards.
        /// </summary>
        protected unsafe void InitializeManagedFields()
        {
            IntPtr ptr;
            IntPtr ptr2;
            IntPtr ptr3;
            IntPtr handle = this.m_HandleContainer.Handle;
            ptr3 = new IntPtr((byte*) handle.ToPointer() + 680);
            this.p = new SoSFVec2f(ptr3, SoNetBase.ConstructorCommand.CreateFromInstance);
            handle = this.m_HandleContainer.Handle;
            ptr2 = new IntPtr((byte*) handle.ToPointer() + 720);
            this.q = new SoSFVec2f(ptr2, SoNetBase.ConstructorCommand.CreateFromInstance);
            handle = this.m_HandleContainer.Handle;
            ptr = new IntPtr((byte*) handle.ToPointer() + 760);
            this.r = new SoSFVec2f(ptr, SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }

        protected internal PoParallelogram(SoNetBase.ConstructorCommand c) : base(c)
        {
        }

        protected internal unsafe PoParallelogram(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            // Until the flag is set, any exception from binding the handle or the fields makes the
            // finally block call DestroyPoGraphMaster.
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
                    this.DestroyPoGraphMaster();
                }
            }
        }

        /// <summary>
        /// A null native pointer gives null. Otherwise PanObjectManager provides the
        /// SoNodekitCatalog for it.
        /// </summary>
        public static unsafe SoNodekitCatalog GetClassNodekitCatalog()
        {
            object constructorMutex = SoNetBase.ConstructorMutex;
            void* catalogPtr = Functions.PoParallelogram_getClassNodekitCatalog();
            if (catalogPtr == null)
            {
                return null;
            }
            IntPtr ptr = new IntPtr(catalogPtr);
            return (SoNodekitCatalog) PanObjectManager.GetManagedObjectFor(ptr, typeof(SoNodekitCatalog));
        }

        /// <summary>
        /// Suppresses finalization, then runs the PoGraphMaster teardown.
        /// </summary>
        public void DestroyPoParallelogram()
        {
            GC.SuppressFinalize(this);
            base.DestroyPoGraphMaster();
        }
    }
}
