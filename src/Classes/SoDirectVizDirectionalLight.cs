/*
 * Managed wrapper for a native directional light that adds a multi-valued string field and a node
 * field. Both are views onto the native object at fixed offsets, bound before the base class binds
 * its own fields. The class has no public constructor, so instances come only from the two
 * protected constructors.
 */
namespace CYNOVIA.Inventor.DirectViznodes
{
using System;
using CYNOVIA.Inventor.Misc;
using CYNOVIA.Inventor.Fields;

    public unsafe class SoDirectVizDirectionalLight : VRMLnodes.SoVRMLDirectionalLight
    {
        /// <summary>
        /// Views native memory at handle + 440. The shader field sits at handle + 500.
        /// </summary>
        public CYNOVIA.Inventor.Fields.SoMFString name;
        public CYNOVIA.Inventor.Fields.SoSFNode shader;

        protected override void InitializeManagedFields()
        {
            unsafe
            {
                {
                    nint num = (nint)this.m_HandleContainer.Handle.ToPointer() + (nint)440;
                    this.name = new CYNOVIA.Inventor.Fields.SoMFString(new IntPtr((void*)num), SoNetBase.ConstructorCommand.CreateFromInstance);
                    num = (nint)this.m_HandleContainer.Handle.ToPointer() + (nint)500;
                    this.shader = new CYNOVIA.Inventor.Fields.SoSFNode(new IntPtr((void*)num), SoNetBase.ConstructorCommand.CreateFromInstance);
                    base.InitializeManagedFields();
                }
            }
        }
        protected internal SoDirectVizDirectionalLight(SoNetBase.ConstructorCommand c) : base(c)
        {
        }
        /// <summary>
        /// Adopts an existing native object and binds the fields through the virtual
        /// InitializeManagedFields.
        /// </summary>
        protected internal SoDirectVizDirectionalLight(IntPtr obj, SoNetBase.ConstructorCommand c)
            : base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            unsafe
            {
                bool flag = false;
                try
                {
                    global::SoDirectVizDirectionalLight* soDirectVizDirectionalLight = (global::SoDirectVizDirectionalLight*)(void*)obj;
                    IntPtr obj2 = new IntPtr((void*)soDirectVizDirectionalLight);
                    this.SetUnmanagedHandle(obj2, false);
                    InitializeManagedFields();
                    flag = true;
                }
                finally
                {
                    // Reached false only when the handle or field setup threw, in which case the
                    // partly built wrapper is destroyed.
                    if (!flag)
                    {
                        this.Destruct();
                    }
                }
            }
        }
    }
}
