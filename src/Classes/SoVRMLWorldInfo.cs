/*
 * Managed wrapper for a native node with a single-valued string field, title, and a multi-valued
 * string field, info. Both are bound as views at fixed offsets in the native object, before the
 * base class binds its fields. The pointer constructor does this through the virtual
 * InitializeManagedFields.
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



    public unsafe partial class SoVRMLWorldInfo : SoVRMLNode
    {
        /// <summary>
        /// Views native memory at handle + 244. The info field sits at handle + 336.
        /// </summary>
        public CYNOVIA.Inventor.Fields.SoSFString title;
        public CYNOVIA.Inventor.Fields.SoMFString info;

        protected override void InitializeManagedFields()
        {
            unsafe
            {
                {
                    // Each address is taken from the handle directly, so the two bindings do not
                    // depend on each other's order.
                    nint num = (nint)this.m_HandleContainer.Handle.ToPointer() + (nint)244;
                    this.title = new CYNOVIA.Inventor.Fields.SoSFString(new IntPtr((void*)num), SoNetBase.ConstructorCommand.CreateFromInstance);
                    num = (nint)this.m_HandleContainer.Handle.ToPointer() + (nint)336;
                    this.info = new CYNOVIA.Inventor.Fields.SoMFString(new IntPtr((void*)num), SoNetBase.ConstructorCommand.CreateFromInstance);
                    base.InitializeManagedFields();
                }
            }
        }
        protected internal SoVRMLWorldInfo(SoNetBase.ConstructorCommand c) : base(c)
        {
        }
        protected internal SoVRMLWorldInfo(IntPtr obj, SoNetBase.ConstructorCommand c)
            : base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            unsafe
            {
                bool flag = false;
                try
                {
                    global::SoVRMLWorldInfo* soVRMLWorldInfo = (global::SoVRMLWorldInfo*)(void*)obj;
                    IntPtr obj2 = new IntPtr((void*)soVRMLWorldInfo);
                    this.SetUnmanagedHandle(obj2, false);
                    // This is a virtual call, so a derived class's override also runs while an
                    // existing native object is being adopted.
                    this.InitializeManagedFields();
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
