/*
 * Wraps a native VRML node whose single exposed field is a multi-value list of 2D vectors, bound
 * at a fixed offset into the native object. Instances either come from the base constructor or
 * adopt an existing native pointer.
 */
namespace CYNOVIA.Inventor.VRMLnodes
{
    using CYNOVIA.Inventor.Fields;
    using CYNOVIA.Inventor.Misc;
    using System;
    using System.Security;

    public class SoVRMLTextureCoordinate : SoVRMLNode
    {
        /// <summary>
        /// Bound to the native field at offset 0xf4; it is null until binding runs.
        /// </summary>
        public CYNOVIA.Inventor.Fields.SoMFVec2f point;

        protected unsafe void InitializeManagedFields()
        {
            IntPtr handle = this.m_HandleContainer.Handle;
            // The handle must be set before this runs, since the address is derived from it.
            this.point = new CYNOVIA.Inventor.Fields.SoMFVec2f(new IntPtr((void*) ((byte*) handle.ToPointer() + 0xf4L)), CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }

        protected internal SoVRMLTextureCoordinate(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(c)
        {
        }

        /// <summary>
        /// This constructor binds point inline at the same 0xf4 offset instead of calling
        /// InitializeManagedFields, so a layout change must update both places.
        /// </summary>
        protected internal unsafe SoVRMLTextureCoordinate(IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool flag = false;
            try
            {
                IntPtr ptr;
                global::SoVRMLTextureCoordinate* pointer = (global::SoVRMLTextureCoordinate*) obj.ToPointer();
                IntPtr owner = new IntPtr((void*) pointer);
                base.SetUnmanagedHandle(owner, false);
                IntPtr ptr3 = this.m_HandleContainer.Handle;
                ptr = new IntPtr((void*) ((byte*) ptr3.ToPointer() + 0xf4L));
                this.point = new CYNOVIA.Inventor.Fields.SoMFVec2f(ptr, CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
                base.InitializeManagedFields();
                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    // Runs only when handle setup or binding threw, before the exception
                    // propagates.
                    this.akaw();
                }
            }
        }

        public void SuppressAndFinalize()
        {
            GC.SuppressFinalize(this);
            this.FinalizeFailedConstruction();
        }
    }
}
