/*
 * Wraps a native indexed face set node for volume data and exposes three of its fields,
 * clipGeometry, offset and interpolation, as managed field objects. The handle constructor stores
 * the native pointer. InitializeManagedFields then builds each field wrapper over an address at a
 * fixed byte offset inside that native object, and only afterwards runs the base chain.
 */
namespace CYNOVIA.VolumeViz.Nodes
{
    public partial class SoVolumeIndexedFaceSet : CYNOVIA.Inventor.Nodes.SoIndexedFaceSet
    {
        public CYNOVIA.Inventor.Fields.SoSFBool clipGeometry;
        public CYNOVIA.Inventor.Fields.SoSFFloat offset;
        public CYNOVIA.Inventor.Fields.SoSFEnum interpolation;

        protected unsafe void InitializeManagedFields()
        {
            System.IntPtr handle;
            System.IntPtr fieldHandle;

            handle = this.m_HandleContainer.Handle;
            // Each wrapper is created with CreateFromInstance at the handle plus a fixed byte
            // offset. For a node at address H, clipGeometry is at H+1144, offset at H+1180 and
            // interpolation at H+1216, each 36 bytes apart. These offsets must match the native
            // node's layout, or the wrappers address the wrong memory.
            fieldHandle = new System.IntPtr((long)handle.ToPointer() + 1144);
            this.clipGeometry = new CYNOVIA.Inventor.Fields.SoSFBool(fieldHandle, CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            handle = this.m_HandleContainer.Handle;
            fieldHandle = new System.IntPtr((long)handle.ToPointer() + 1180);
            this.offset = new CYNOVIA.Inventor.Fields.SoSFFloat(fieldHandle, CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            handle = this.m_HandleContainer.Handle;
            fieldHandle = new System.IntPtr((long)handle.ToPointer() + 1216);
            this.interpolation = new CYNOVIA.Inventor.Fields.SoSFEnum(fieldHandle, CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            // The base call comes after this class's three wrappers, so the inherited field
            // wrappers are created last.
            base.InitializeManagedFields();
        }

        protected internal SoVolumeIndexedFaceSet(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : 
                base(c)
        {
        }

        protected internal unsafe SoVolumeIndexedFaceSet(System.IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : 
                base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool constructed = false;

            try
            {
                global::SoVolumeIndexedFaceSet* native = (global::SoVolumeIndexedFaceSet*)obj.ToPointer();
                this.SetUnmanagedHandle(new System.IntPtr((void*)native), false);
                this.InitializeManagedFields();
                constructed = true;
            }
            finally
            {
                // akle runs only when a step above threw before constructed was set to true.
                if (!constructed)
                {
                    this.akle();
                }
            }
        }

        public enum Interpolations
        {
            LINEAR = 1,
            NEAREST = 0,
        }

        public void ReleaseInstance()
        {
            System.GC.SuppressFinalize((object)this);
            this.FinalizeFailedConstruction();
        }
    }
}
