/*
 * Wraps a native Cartesian axis node. It exposes three field wrappers (start, end, type) that
 * point into the native object's memory, a static catalog lookup, and the Types enum that
 * subclasses pass to native constructors. The pointer constructor stores the handle before the
 * field wrappers are built from it, and it destroys the axis if that setup throws.
 */
namespace CYNOVIA.MeshViz.Graph
{
    using CYNOVIA.Inventor;
    using CYNOVIA.Inventor.Fields;
    using CYNOVIA.Inventor.Nodekits;
    using System;

    public class PoCartesianAxis : PoAxis
    {
        public SoSFVec3f start;
        public SoSFFloat end;
        public SoSFEnum type;

        /// <summary>
        /// Each offset is added to the current handle's address. For example, with a handle of
        /// 0x20000, start wraps 0x20E04, end wraps 0x20E30 and type wraps 0x20E54. The PoAxis base
        /// fields are initialized after these three.
        /// </summary>
        protected unsafe void InitializeManagedFields()
        {
            IntPtr ptr;
            IntPtr ptr2;
            IntPtr ptr3;
            IntPtr handle = this.m_HandleContainer.Handle;
            ptr3 = new IntPtr((byte*) handle.ToPointer() + 0xe04);
            this.start = new SoSFVec3f(ptr3, SoNetBase.ConstructorCommand.CreateFromInstance);
            handle = this.m_HandleContainer.Handle;
            ptr2 = new IntPtr((byte*) handle.ToPointer() + 0xe30);
            this.end = new SoSFFloat(ptr2, SoNetBase.ConstructorCommand.CreateFromInstance);
            handle = this.m_HandleContainer.Handle;
            ptr = new IntPtr((byte*) handle.ToPointer() + 0xe54);
            this.type = new SoSFEnum(ptr, SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }

        /// <summary>
        /// A null native catalog pointer gives null. Otherwise PanObjectManager returns the
        /// SoNodekitCatalog mapped to that pointer.
        /// </summary>
        public static unsafe SoNodekitCatalog GetClassNodekitCatalog()
        {
            object constructorMutex = SoNetBase.ConstructorMutex;
            void* catalogPtr = Functions.PoCartesianAxis_getClassNodekitCatalog();
            if (catalogPtr == null)
            {
                return null;
            }
            IntPtr ptr = new IntPtr(catalogPtr);
            return (SoNodekitCatalog) PanObjectManager.GetManagedObjectFor(ptr, typeof(SoNodekitCatalog));
        }

        protected internal PoCartesianAxis(SoNetBase.ConstructorCommand c) : base(c)
        {
        }

        protected internal unsafe PoCartesianAxis(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            // The flag becomes true only after the handle is set and every field exists. Until
            // then, any exception triggers DestroyPoAxis in the finally block.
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
                    this.DestroyPoAxis();
                }
            }
        }

        /// <summary>
        /// Suppresses finalization, then runs the PoAxis teardown.
        /// </summary>
        public void DestroyPoCartesianAxis()
        {
            GC.SuppressFinalize(this);
            base.DestroyPoAxis();
        }

        /// <summary>
        /// Explicit values from XY = 0 to ZY = 5. PoLogAxis casts the chosen member to int when it
        /// calls the native constructor, so these numbers must stay as they are.
        /// </summary>
        public enum Types
        {
            ZY = 5,
            ZX = 4,
            YZ = 3,
            YX = 2,
            XZ = 1,
            XY = 0
        }
    }
}
