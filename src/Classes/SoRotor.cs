/*
 * Managed wrapper for a native rotation node that adds a float field, speed, and a bool field, on.
 * Both are views at fixed offsets in the native object, bound before the base class fields. The
 * pointer constructor reaches them through the virtual InitializeManagedFields.
 */
namespace CYNOVIA.Inventor.Nodes
{
using System;
using CYNOVIA.Inventor.Misc;
using CYNOVIA.Inventor.Nodekits;
using CYNOVIA.Inventor.MathDLX;
using CYNOVIA.Inventor.Conversion;
using CYNOVIA.Inventor;
using CYNOVIA.Inventor.Fields;
using CYNOVIA.Inventor.Nodes;



    public unsafe partial class SoRotor : SoRotation
    {
        /// <summary>
        /// Lives at handle + 256. The on field sits at handle + 292.
        /// </summary>
        public CYNOVIA.Inventor.Fields.SoSFFloat speed;
        public CYNOVIA.Inventor.Fields.SoSFBool on;

        protected override void InitializeManagedFields()
        {
            unsafe
            {
                {
                    // Each address is computed afresh from the handle, not from the previous
                    // field.
                    nint num = (nint)this.m_HandleContainer.Handle.ToPointer() + (nint)256;
                    this.speed = new CYNOVIA.Inventor.Fields.SoSFFloat(new IntPtr((void*)num), SoNetBase.ConstructorCommand.CreateFromInstance);
                    num = (nint)this.m_HandleContainer.Handle.ToPointer() + (nint)292;
                    this.on = new CYNOVIA.Inventor.Fields.SoSFBool(new IntPtr((void*)num), SoNetBase.ConstructorCommand.CreateFromInstance);
                    base.InitializeManagedFields();
                }
            }
        }
        protected internal SoRotor(SoNetBase.ConstructorCommand c)
            : base(c)
        {
        }
        /// <summary>
        /// Adopts an existing native object. Any throw during binding leads finally to call
        /// Destruct.
        /// </summary>
        protected internal SoRotor(IntPtr obj, SoNetBase.ConstructorCommand c)
            : base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            unsafe
            {
                bool flag = false;
                try
                {
                    global::SoRotor* soRotor = (global::SoRotor*)(void*)obj;
                    IntPtr obj2 = new IntPtr((void*)soRotor);
                    this.SetUnmanagedHandle(obj2, false);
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
