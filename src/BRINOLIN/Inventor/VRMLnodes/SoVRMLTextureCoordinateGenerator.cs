/*
 * Wraps a native VRML texture-coordinate-generator node so managed code can reach its two fields,
 * mode and parameter, through field wrappers placed at fixed byte offsets inside the native
 * object. The protected pointer constructor attaches the wrapper to an existing native object and
 * binds those fields, and it disposes the base if binding fails.
 */
namespace CYNOVIA.Inventor.VRMLnodes
{
using System;
using System.Security.Permissions;

    public class SoVRMLTextureCoordinateGenerator : CYNOVIA.Inventor.VRMLnodes.SoVRMLNode
    {
        public CYNOVIA.Inventor.Fields.SoSFString mode;
        public CYNOVIA.Inventor.Fields.SoMFFloat parameter;
        protected unsafe void InitializeManagedFields()
        {
            // The offsets 244 and 336 point into the native object's memory, so they have to match
            // its layout. The base fields are bound only after these two.
            var bindermode = new System.IntPtr((byte*)m_HandleContainer.Handle + 244);
            mode = new CYNOVIA.Inventor.Fields.SoSFString(bindermode, SoNetBase.ConstructorCommand.CreateFromInstance);
            var binderparameter = new System.IntPtr((byte*)m_HandleContainer.Handle + 336);
            parameter = new CYNOVIA.Inventor.Fields.SoMFFloat(binderparameter, SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }
        protected internal SoVRMLTextureCoordinateGenerator(SoNetBase.ConstructorCommand c)
            : base(c)
        {
        }

        protected internal unsafe SoVRMLTextureCoordinateGenerator(System.IntPtr obj, SoNetBase.ConstructorCommand c)
            : base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            Boolean _DestructPending = false;
            try
            {
                SetUnmanagedHandle(new System.IntPtr((global::SoVRMLTextureCoordinateGenerator*)obj.ToPointer()), false);
                InitializeManagedFields();
                _DestructPending = true;
            }
            finally
            {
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
