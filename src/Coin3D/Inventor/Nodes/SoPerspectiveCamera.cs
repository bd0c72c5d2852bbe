/*
 * Wraps a native perspective camera and binds its heightAngle field at byte offset 580 of the
 * native object. After that, the camera base binds its own fields.
 */
namespace CYNOVIA.Inventor.Nodes
{
using System;
using System.Security.Permissions;

    public class SoPerspectiveCamera : SoCamera
    {
        /// <summary>
        /// Null until it is bound over the native field.
        /// </summary>
        public CYNOVIA.Inventor.Fields.SoSFFloat heightAngle;
        protected unsafe void InitializeManagedFields()
        {
            var binderheightAngle = new System.IntPtr((byte*)m_HandleContainer.Handle + 580);
            heightAngle = new CYNOVIA.Inventor.Fields.SoSFFloat(binderheightAngle, SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }
        protected internal SoPerspectiveCamera(SoNetBase.ConstructorCommand c)
            : base(c)
        {
        }

        protected internal unsafe SoPerspectiveCamera(System.IntPtr obj, SoNetBase.ConstructorCommand c)
            : base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            Boolean _DestructPending = false;
            try
            {
                SetUnmanagedHandle(new System.IntPtr((global::SoPerspectiveCamera*)obj.ToPointer()), false);
                // The constructor binds heightAngle itself, with the same offset as
                // InitializeManagedFields, and then calls the base version directly. Changing the
                // offset means editing both places.
                var binderheightAngle = new System.IntPtr((byte*)m_HandleContainer.Handle + 580);
                heightAngle = new CYNOVIA.Inventor.Fields.SoSFFloat(binderheightAngle, SoNetBase.ConstructorCommand.CreateFromInstance);
                base.InitializeManagedFields();
                _DestructPending = true;
            }
            finally
            {
                // If binding throws, the flag stays false and the base is disposed.
                if (!_DestructPending)
                    base.Dispose();
            }
        }

        public void Dispose()
        {
            GC.SuppressFinalize(this);
            base.Dispose();
        }

    }
}
