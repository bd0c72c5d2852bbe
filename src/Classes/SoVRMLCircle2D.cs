/*
 * Managed wrapper for a native geometry node that exposes one float field, radius. The field is a
 * view onto native memory at a fixed offset. It is bound in InitializeManagedFields and again
 * inline in the pointer constructor, each time before the base class binds its own fields.
 */
namespace CYNOVIA.Inventor.VRMLnodes
{
using System;
using CYNOVIA.Inventor.Misc;
using CYNOVIA.Inventor.Nodekits;
using CYNOVIA.Inventor.MathDLX;
using CYNOVIA.Inventor.Conversion;
using CYNOVIA.Inventor;
using CYNOVIA.Inventor.Fields;
using CYNOVIA.Inventor.Nodes;
using CYNOVIA.Inventor.VRMLnodes;



    public unsafe partial class SoVRMLCircle2D : SoVRMLGeometry
    {
        /// <summary>
        /// Lives at handle + 272 and is null until field setup runs.
        /// </summary>
        public CYNOVIA.Inventor.Fields.SoSFFloat radius;

        protected override void InitializeManagedFields()
        {
            unsafe
            {
                {
                    nint num = (nint)this.m_HandleContainer.Handle.ToPointer() + (nint)272;
                    this.radius = new CYNOVIA.Inventor.Fields.SoSFFloat(new IntPtr((void*)num), SoNetBase.ConstructorCommand.CreateFromInstance);
                    base.InitializeManagedFields();
                }
            }
        }
        protected internal SoVRMLCircle2D(SoNetBase.ConstructorCommand c) : base(c)
        {
        }
        /// <summary>
        /// Adopts an existing native object. If binding throws, finally calls Destruct.
        /// </summary>
        protected internal SoVRMLCircle2D(IntPtr obj, SoNetBase.ConstructorCommand c)
            : base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            unsafe
            {
                bool flag = false;
                try
                {
                    global::SoVRMLCircle2D* soVRMLCircle2D = (global::SoVRMLCircle2D*)(void*)obj;
                    IntPtr obj2 = new IntPtr((void*)soVRMLCircle2D);
                    this.SetUnmanagedHandle(obj2, false);
                    {
                        // Inline twin of InitializeManagedFields. The 272 offset must match there.
                        nint num = (nint)this.m_HandleContainer.Handle.ToPointer() + (nint)272;
                        this.radius = new CYNOVIA.Inventor.Fields.SoSFFloat(new IntPtr((void*)num), SoNetBase.ConstructorCommand.CreateFromInstance);
                        base.InitializeManagedFields();
                    }
                    flag = true;
                }
                finally
                {
                    if (!flag)
                    {
                        this.Destruct();
                    }
                }
            }
        }
    }
}
