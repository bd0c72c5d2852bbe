/*
 * Wraps a native VRML viewpoint node and exposes six of its fields as managed field wrappers.
 * InitializeManagedFields creates each wrapper at a fixed byte offset from the native handle and
 * then wires the SoVRMLNode fields. The internal pointer constructor sets the handle without the
 * flag the other wrappers in this assembly use for owned handles, and then calls
 * InitializeManagedFields. A failure in either step calls DestroySoVRMLNode.
 */
namespace CYNOVIA.Inventor.VRMLnodes
{
using System;
using CYNOVIA.Inventor.Fields;



    public class SoVRMLViewpoint : SoVRMLNode
    {
        /// <summary>SoSFVec3f</summary>
        public SoSFVec3f position;

        /// <summary>SoSFRotation</summary>
        public SoSFRotation orientation;

        /// <summary>SoSFFloat</summary>
        public SoSFFloat fieldOfView;

        /// <summary>SoSFString</summary>
        public SoSFString description;

        /// <summary>SoSFBool</summary>
        public SoSFBool jump;

        /// <summary>SoSFVec3f</summary>
        public SoSFVec3f centerOfRotation;
        /// <summary>
        /// Offsets in order: position 244, orientation 288, fieldOfView 336, description 372, jump
        /// 464, centerOfRotation 500. Each must match the native layout, because a wrong offset
        /// would put a wrapper over a different field. The base call runs last.
        /// </summary>
        protected unsafe void InitializeManagedFields()
        {
            IntPtr unmanaged = IntPtr.Zero;
            IntPtr intPtr = base.m_HandleContainer.Handle;
            unmanaged = new IntPtr((byte*)intPtr.ToPointer() + 244);
            this.position = new SoSFVec3f(unmanaged, ConstructorCommand.CreateFromInstance);

            IntPtr intPtr2 = base.m_HandleContainer.Handle;
            unmanaged = new IntPtr((byte*)intPtr2.ToPointer() + 288);
            this.orientation = new SoSFRotation(unmanaged, ConstructorCommand.CreateFromInstance);

            IntPtr intPtr3 = base.m_HandleContainer.Handle;
            unmanaged = new IntPtr((byte*)intPtr3.ToPointer() + 336);
            this.fieldOfView = new SoSFFloat(unmanaged, ConstructorCommand.CreateFromInstance);

            IntPtr intPtr4 = base.m_HandleContainer.Handle;
            unmanaged = new IntPtr((byte*)intPtr4.ToPointer() + 372);
            this.description = new SoSFString(unmanaged, ConstructorCommand.CreateFromInstance);

            IntPtr intPtr5 = base.m_HandleContainer.Handle;
            unmanaged = new IntPtr((byte*)intPtr5.ToPointer() + 464);
            this.jump = new SoSFBool(unmanaged, ConstructorCommand.CreateFromInstance);

            IntPtr intPtr6 = base.m_HandleContainer.Handle;
            unmanaged = new IntPtr((byte*)intPtr6.ToPointer() + 500);
            this.centerOfRotation = new SoSFVec3f(unmanaged, ConstructorCommand.CreateFromInstance);

            base.InitializeManagedFields();
        }
        protected internal SoVRMLViewpoint(ConstructorCommand c) : base(c)
        {
        }
        /// <summary>
        /// Sets the handle with false first, because InitializeManagedFields reads
        /// m_HandleContainer.Handle for every field address.
        /// </summary>
        protected internal unsafe SoVRMLViewpoint(IntPtr obj, ConstructorCommand c)
            : base(ConstructorCommand.DontCreateInstance)
        {
            bool flag = false;
            try
            {
                global::SoVRMLViewpoint* ptr = (global::SoVRMLViewpoint*)obj.ToPointer();
                IntPtr unmanaged = new IntPtr(ptr);
                SetUnmanagedHandle(unmanaged, false);
                InitializeManagedFields();

                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    this.DestroySoVRMLNode();
                }
            }
        }




        /// <summary>
        /// Suppresses the finalizer, then calls FinalizeFailedConstruction.
        /// </summary>
        public void DestroySoVRMLViewpoint()
        {
            GC.SuppressFinalize(this);
            FinalizeFailedConstruction();
        }
    }
}
