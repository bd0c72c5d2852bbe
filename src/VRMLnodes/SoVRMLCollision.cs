/*
 * Wraps a native VRML collision group and exposes its collide, enabled and proxy fields as managed
 * objects placed at fixed byte offsets inside the native node. The pointer constructor stores the
 * handle first and then runs field setup, which depends on it; any throw disposes the object.
 */
namespace CYNOVIA.Inventor.VRMLnodes
{
using System;
using SFBool = CYNOVIA.Inventor.Fields.SoSFBool;
using SFNode = CYNOVIA.Inventor.Fields.SoSFNode;
using SoNetBase = CYNOVIA.Inventor.SoNetBase;

    /*
      class VRML97__API SoVRMLCollision : public SoVRMLGroup
      {
      field change boolean collide
      field change boolean enabled
      field change node    proxy
      }
    */
    public class SoVRMLCollision : SoVRMLGroup
    {
        /// <summary>
        /// These three fields are filled only by InitializeManagedFields and stay null until it
        /// runs.
        /// </summary>
        public SFBool collide;
        public SFBool enabled;
        public SFNode proxy;
        protected unsafe void InitializeManagedFields()
        {
            // Instantiate collide
            IntPtr ptr = m_HandleContainer.Handle, ptr0;
            // Offsets count bytes because of the byte* cast; the three fields are spaced 36 bytes
            // apart at 852, 888 and 924, so any change has to match the native layout.
            ptr0 = new IntPtr((byte*)ptr.ToPointer() + 852);
            collide = new SFBool(ptr0, SoNetBase.ConstructorCommand.CreateFromInstance);
            // Instantiate enabled
            ptr = m_HandleContainer.Handle;
            ptr0 = new IntPtr((byte*)ptr.ToPointer() + 888);
            enabled = new SFBool(ptr0, SoNetBase.ConstructorCommand.CreateFromInstance);
            // Instantiate proxy
            ptr = m_HandleContainer.Handle;
            ptr0 = new IntPtr((byte*)ptr.ToPointer() + 924);
            proxy = new SFNode(ptr0, SoNetBase.ConstructorCommand.CreateFromInstance);
            // Base setup runs after this class's own three fields and continues to SoVRMLGroup.
            base.InitializeManagedFields();
        }
        protected internal SoVRMLCollision(SoNetBase.ConstructorCommand c)
          :
          base(c)
        {
        }

        protected internal unsafe SoVRMLCollision(IntPtr obj, SoNetBase.ConstructorCommand c)
          :
          base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            Boolean constructorCompleted = false;

            try
            {
                IntPtr ptr = new IntPtr((_SoVRMLCollision*)obj.ToPointer());
                SetUnmanagedHandle(ptr, false);

                InitializeManagedFields();

                constructorCompleted = true;
            }
            finally
            {
                if (!constructorCompleted)
                    this.Dispose();
            }
        }
        public void Dispose()
        {
            GC.SuppressFinalize(this);
            this.FinalizeFailedConstruction();
        }
    }
}
