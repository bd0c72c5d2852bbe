/*
 * Wraps a native transform node as five public field objects over its native memory. It offers two
 * combine operations that pass another transformation node's handle to Module1. SoTransformManip
 * and SoJackManip build on this class and reuse its field setup.
 */
namespace CYNOVIA.Inventor.Nodes
{
using System;

    public class SoTransform : SoTransformation
    {
        public CYNOVIA.Inventor.Fields.SoSFVec3f translation;
        public CYNOVIA.Inventor.Fields.SoSFRotation rotation;
        public CYNOVIA.Inventor.Fields.SoSFVec3f scaleFactor;
        public CYNOVIA.Inventor.Fields.SoSFRotation scaleOrientation;
        public CYNOVIA.Inventor.Fields.SoSFVec3f center;

        /// <summary>
        /// The offsets alternate by field type. The next field is 44 bytes after each SoSFVec3f and
        /// 48 bytes after each SoSFRotation, running from 208 for translation to 392 for center.
        /// The order of these offsets must match the native layout.
        /// </summary>
        protected unsafe void InitializeManagedFields()
        {
            translation = new CYNOVIA.Inventor.Fields.SoSFVec3f(new System.IntPtr((byte*)m_HandleContainer.Handle.ToPointer() + 208), SoNetBase.ConstructorCommand.CreateFromInstance);
            rotation = new CYNOVIA.Inventor.Fields.SoSFRotation(new System.IntPtr((byte*)m_HandleContainer.Handle.ToPointer() + 252), SoNetBase.ConstructorCommand.CreateFromInstance);
            scaleFactor = new CYNOVIA.Inventor.Fields.SoSFVec3f(new System.IntPtr((byte*)m_HandleContainer.Handle.ToPointer() + 300), SoNetBase.ConstructorCommand.CreateFromInstance);
            scaleOrientation = new CYNOVIA.Inventor.Fields.SoSFRotation(new System.IntPtr((byte*)m_HandleContainer.Handle.ToPointer() + 344), SoNetBase.ConstructorCommand.CreateFromInstance);
            center = new CYNOVIA.Inventor.Fields.SoSFVec3f(new System.IntPtr((byte*)m_HandleContainer.Handle.ToPointer() + 392), SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }
        /// <summary>
        /// CombineLeft sends nodeOnLeft's handle to ahxj, and CombineRight sends its argument to
        /// ahxk. Neither method changes any managed state.
        /// </summary>
        public unsafe void CombineLeft(SoTransformation nodeOnLeft)
        {
            System.IntPtr nodeOnLeftHandle = SoNetBase.GetUnmanagedHandle(nodeOnLeft);
            global::Module1.ahxj((global::SoTransform*)m_HandleContainer.Handle.ToPointer(), (global::SoTransformation*)nodeOnLeftHandle.ToPointer());
        }
        public unsafe void CombineRight(SoTransformation nodeOnRight)
        {
            System.IntPtr nodeOnRightHandle = SoNetBase.GetUnmanagedHandle(nodeOnRight);
            global::Module1.ahxk((global::SoTransform*)m_HandleContainer.Handle.ToPointer(), (global::SoTransformation*)nodeOnRightHandle.ToPointer());
        }
        protected internal SoTransform(SoNetBase.ConstructorCommand c)
            : base(c)
        {
        }
        /// <summary>
        /// The constructor calls this class's own InitializeManagedFields directly. If that call
        /// throws, ajxa runs in the finally block before the exception propagates.
        /// </summary>
        protected internal unsafe SoTransform(System.IntPtr obj, SoNetBase.ConstructorCommand c)
            : base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool success = false;
            try
            {
                global::SoTransform* ptr = (global::SoTransform*)obj.ToPointer();
                SetUnmanagedHandle(new System.IntPtr(ptr), false);
                InitializeManagedFields();

                success = true;
            }
            finally
            {
                if (!success)
                {
                    ajxa();
                }
            }
        }
        public void ReleaseTransform()
        {
            System.GC.SuppressFinalize(this);
            base.FinalizeFailedConstruction();
        }
    }
}
