/*
 * Wraps a native circular-arc graph node with a single enum field, arcType, located inside the
 * native object, plus a static catalog lookup. Subclasses such as PoCircleArc3ThreePts build on it
 * and call its field setup through base.InitializeManagedFields.
 */
namespace CYNOVIA.MeshViz.Graph
{
    using CYNOVIA.Inventor;
    using CYNOVIA.Inventor.Fields;
    using CYNOVIA.Inventor.Nodekits;
    using System;

    public class PoCircleArc3 : PoGraphMaster
    {
        public SoSFEnum arcType;

        /// <summary>
        /// Unlike the sibling wrappers, this is an override. It binds arcType at byte offset 680
        /// from the handle, then lets PoGraphMaster initialize its fields.
        /// </summary>
        protected unsafe override void InitializeManagedFields()
        {
            IntPtr ptr;
            IntPtr handle = this.m_HandleContainer.Handle;
            ptr = new IntPtr((byte*) handle.ToPointer() + 680);
            this.arcType = new SoSFEnum(ptr, SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }

        public static unsafe SoNodekitCatalog GetClassNodekitCatalog()
        {
            object constructorMutex = SoNetBase.ConstructorMutex;
            void* catalogPtr = Functions.PoCircleArc3_getClassNodekitCatalog();
            if (catalogPtr == null)
            {
                return null;
            }
            IntPtr ptr = new IntPtr(catalogPtr);
            return (SoNodekitCatalog) PanObjectManager.GetManagedObjectFor(ptr, typeof(SoNodekitCatalog));
        }

        protected internal PoCircleArc3(SoNetBase.ConstructorCommand c) : base(c)
        {
        }

        /// <summary>
        /// Performs the same steps as InitializeManagedFields inline: it binds arcType at offset
        /// 680, then calls the PoGraphMaster field setup. Any exception before the flag is set runs
        /// DestroyPoGraphMaster.
        /// </summary>
        protected internal unsafe PoCircleArc3(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool flag = false;
            try
            {
                IntPtr ptr;
                IntPtr ptr2;
                void* pointer = (void*) obj;
                ptr2 = new IntPtr(pointer);
                base.SetUnmanagedHandle(ptr2, false);
                IntPtr handle = this.m_HandleContainer.Handle;
                ptr = new IntPtr((byte*) handle.ToPointer() + 680);
                this.arcType = new SoSFEnum(ptr, SoNetBase.ConstructorCommand.CreateFromInstance);
                base.InitializeManagedFields();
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
        /// Suppresses finalization, then tears down through PoGraphMaster.
        /// </summary>
        public void DestroyPoCircleArc3()
        {
            GC.SuppressFinalize(this);
            base.DestroyPoGraphMaster();
        }

        /// <summary>
        /// Values run from OPENED = 0 to CENTER_CLOSE = 2. They are what the arcType enum field
        /// holds as integers.
        /// </summary>
        public enum ArcTypes
        {
            CENTER_CLOSE = 2,
            END_CLOSE = 1,
            OPENED = 0
        }
    }
}
