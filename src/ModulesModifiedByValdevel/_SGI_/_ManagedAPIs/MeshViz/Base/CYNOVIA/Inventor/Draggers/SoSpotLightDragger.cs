/*
 * Exposes a native spot-light dragger through three public field wrappers whose addresses lie
 * inside the native object, plus a static lookup of the class nodekit catalog. The pointer
 * constructor must store the handle before InitializeManagedFields runs, because every field
 * address is computed from that handle. If setup fails, the dragger is destroyed.
 */
namespace CYNOVIA.Inventor.Draggers
{
    using CYNOVIA.Inventor;
    using CYNOVIA.Inventor.Fields;
    using CYNOVIA.Inventor.Nodekits;
    using System;

    public class SoSpotLightDragger : SoDragger
    {
        public SoSFRotation rotation;
        public SoSFVec3f translation;
        public SoSFFloat angle;

        /// <summary>
        /// Re-reads the handle before each field and adds a fixed byte offset to the native base
        /// address. For example, with a handle of 0x10000, rotation wraps address 0x1071C and angle
        /// wraps 0x10778. The dragger's own fields are bound first, then the base class initializes
        /// its fields.
        /// </summary>
        protected unsafe void InitializeManagedFields()
        {
            IntPtr ptr;
            IntPtr ptr2;
            IntPtr ptr3;
            IntPtr handle = this.m_HandleContainer.Handle;
            ptr3 = new IntPtr((byte*) handle.ToPointer() + 0x71c);
            this.rotation = new SoSFRotation(ptr3, SoNetBase.ConstructorCommand.CreateFromInstance);
            handle = this.m_HandleContainer.Handle;
            ptr2 = new IntPtr((byte*) handle.ToPointer() + 0x74c);
            this.translation = new SoSFVec3f(ptr2, SoNetBase.ConstructorCommand.CreateFromInstance);
            handle = this.m_HandleContainer.Handle;
            ptr = new IntPtr((byte*) handle.ToPointer() + 0x778);
            this.angle = new SoSFFloat(ptr, SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }

        protected internal SoSpotLightDragger(SoNetBase.ConstructorCommand c) : base(c)
        {
        }

        protected internal unsafe SoSpotLightDragger(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            // The flag turns true only after the handle is set and all three field wrappers exist.
            // Any exception before that makes the finally block call DestroySoDragger.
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
                    this.DestroySoDragger();
                }
            }
        }

        /// <summary>
        /// Returns null when the native call yields no catalog. Otherwise PanObjectManager supplies
        /// the SoNodekitCatalog object for that pointer, and the result is cast to that type.
        /// </summary>
        public static unsafe SoNodekitCatalog GetClassNodekitCatalog()
        {
            object constructorMutex = SoNetBase.ConstructorMutex;
            void* catalogPtr = Functions.SoSpotLightDragger_getClassNodekitCatalog();
            if (catalogPtr == null)
            {
                return null;
            }
            return (SoNodekitCatalog) PanObjectManager.GetManagedObjectFor(new IntPtr(catalogPtr), typeof(SoNodekitCatalog));
        }

        /// <summary>
        /// Suppresses finalization, then runs the dragger-level teardown.
        /// </summary>
        public void DestroySoSpotLightDragger()
        {
            GC.SuppressFinalize(this);
            base.DestroySoDragger();
        }
    }
}
