/*
 * Wraps a native rotate-disc dragger. Its one managed field, rotation, is placed at byte offset
 * 0x668 from the native object's handle. The class also exposes the class-wide nodekit catalog as
 * a managed object.
 */
namespace CYNOVIA.Inventor.Draggers
{
    using CYNOVIA.Inventor.Fields;
    using CYNOVIA.Inventor.Nodekits;
    using System;

    public class SoRotateDiscDragger : SoDragger
    {
        public SoSFRotation rotation;

        /// <summary>
        /// Builds rotation first, then lets the base set up its own fields.
        /// </summary>
        protected unsafe void InitializeManagedFields()
        {
            IntPtr ptr;
            IntPtr handle = this.m_HandleContainer.Handle;
            ptr = new IntPtr((void*) ((byte*) handle.ToPointer() + 0x668));
            this.rotation = new SoSFRotation(ptr, SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }

        protected internal SoRotateDiscDragger(SoNetBase.ConstructorCommand c) : base(c)
        {
        }

        /// <summary>
        /// Sets up rotation inline instead of calling InitializeManagedFields, so the offset 0x668
        /// appears twice and both copies must change together. If any step throws, ajxd runs in the
        /// finally block.
        /// </summary>
        protected internal unsafe SoRotateDiscDragger(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool beforefieldinit = false;
            try
            {
                IntPtr ptr;
                IntPtr ptr2;
                global::SoRotateDiscDragger* draggerPointer = (global::SoRotateDiscDragger*) obj.ToPointer();
                ptr2 = new IntPtr((void*) draggerPointer);
                this.SetUnmanagedHandle(ptr2, false);
                IntPtr handle = this.m_HandleContainer.Handle;
                ptr = new IntPtr((void*) ((byte*) handle.ToPointer() + 0x668));
                this.rotation = new SoSFRotation(ptr, SoNetBase.ConstructorCommand.CreateFromInstance);
                base.InitializeManagedFields();
                beforefieldinit = true;
            }
            finally
            {
                if (!beforefieldinit)
                {
                    this.ajxd();
                }
            }
        }

        /// <summary>
        /// A null pointer from aiyi yields null. Otherwise PanObjectManager supplies the managed
        /// SoNodekitCatalog for that pointer.
        /// </summary>
        public static unsafe SoNodekitCatalog GetClassNodekitCatalog()
        {
            object obj2 = SoNetBase.ConstructorMutex;
            global::SoNodekitCatalog* catalogPtr = global::Module1.aiyi();
            if (catalogPtr == null)
            {
                return null;
            }
            IntPtr ptr = new IntPtr((void*) catalogPtr);
            return (SoNodekitCatalog) PanObjectManager.GetManagedObjectFor(ptr, typeof(SoNodekitCatalog));
        }
    }
}
