/*
 * Wraps a native VRML triangle strip set with three fields, stripCount, ccw and solid. Each is a
 * managed view onto a fixed offset in the native object, built when the pointer constructor adopts
 * that object.
 */
namespace CYNOVIA.Inventor.VRMLnodes
{
    using System;
    using CYNOVIA.Inventor;
    using CYNOVIA.Inventor.Fields;

    public class SoVRMLTriangleStripSet : SoVRMLVertexShape
    {
        public SoMFInt32 stripCount;
        public SoSFBool ccw;
        public SoSFBool solid;

        /// <summary>
        /// Reads the handle again before each field, then builds stripCount at offset 648, ccw at
        /// 708 and solid at 744, all relative to that handle. The base fields come last.
        /// </summary>
        protected new unsafe void InitializeManagedFields()
        {
            IntPtr obj = m_HandleContainer.Handle;
            this.stripCount = new SoMFInt32(
                new IntPtr((byte*) obj.ToPointer() + 648),
                SoNetBase.ConstructorCommand.CreateFromInstance);
            obj = m_HandleContainer.Handle;
            this.ccw = new SoSFBool(
                new IntPtr((byte*) obj.ToPointer() + 708),
                SoNetBase.ConstructorCommand.CreateFromInstance);
            obj = m_HandleContainer.Handle;
            this.solid = new SoSFBool(
                new IntPtr((byte*) obj.ToPointer() + 744),
                SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }

        protected internal SoVRMLTriangleStripSet(SoNetBase.ConstructorCommand c)
            : base(c)
        {
        }

        /// <summary>
        /// The call to InitializeManagedFields binds to this class's hiding version, which is what
        /// creates the three fields. If it throws, the wrapper is disposed and the exception
        /// rethrown.
        /// </summary>
        protected internal unsafe SoVRMLTriangleStripSet(IntPtr obj, SoNetBase.ConstructorCommand c)
            : base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            try
            {
                SetUnmanagedHandle(new IntPtr(obj.ToPointer()), false);
                InitializeManagedFields();
            }
            catch (Exception)
            {
                Dispose();
                throw;
            }
        }
    }
}
