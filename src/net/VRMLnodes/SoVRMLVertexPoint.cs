/*
 * Wraps a native VRML vertex-point geometry node. Its two SoSFNode fields, coord and color, are
 * exposed as wrappers placed at byte offsets 272 and 308 in the native object. The wrapping
 * constructor sets the handle, builds these wrappers, and then lets SoVRMLGeometry build the
 * inherited ones. A throw during any of this suppresses finalization and runs the
 * failed-construction cleanup.
 */
namespace CYNOVIA.Inventor.VRMLnodes
{
    using System;
    using CYNOVIA.Inventor;
    using CYNOVIA.Inventor.Fields;
    using CYNOVIA.Inventor;
    public class SoVRMLVertexPoint : SoVRMLGeometry
    {		
        public SoSFNode coord;
		
        public SoSFNode color;
		
        protected void InitializeManagedFields()
        {
            // The offsets are added to the current handle, so the handle must already be set.
            coord = new SoSFNode(IntPtr.Add(m_HandleContainer.Handle, 272), SoNetBase.ConstructorCommand.CreateFromInstance);
            color = new SoSFNode(IntPtr.Add(m_HandleContainer.Handle, 308), SoNetBase.ConstructorCommand.CreateFromInstance);
            // Inherited wrappers are built after coord and color.
            base.InitializeManagedFields();
        }
		
        protected internal SoVRMLVertexPoint(SoNetBase.ConstructorCommand c)
                    : base(c)
        {
        }
		
        protected internal SoVRMLVertexPoint(IntPtr obj, SoNetBase.ConstructorCommand c)
                    : base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            // Turns true only after both the handle and the field wrappers are in place; the
            // finally block reads it to decide on cleanup.
            bool ctorResult = false;
            try
            {
                unsafe
                {
                    SetUnmanagedHandle(((IntPtr)((global::SoVRMLVertexPoint*)obj)), false);
                    InitializeManagedFields();
                    ctorResult = true;
                }
            }
            finally
            {
                if (!ctorResult)
                {
                    ReleaseInstance();
                }
            }
        }
		
        public void ReleaseInstance()
        {
            GC.SuppressFinalize(this);
            this.FinalizeFailedConstruction();
        }
    }
}
