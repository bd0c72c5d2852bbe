/*
 * Managed wrapper for a native group node that adds one multi-valued float field, screenArea. The
 * field is a view at a fixed offset in the native object. It is bound in InitializeManagedFields
 * and repeated inline in the pointer constructor, both times before the base class binds its
 * fields.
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




    public unsafe partial class SoLevelOfDetail : SoGroup
    {
        /// <summary>
        /// Reads and writes go to native memory at handle + 212. The field is null until setup
        /// runs.
        /// </summary>
        public CYNOVIA.Inventor.Fields.SoMFFloat screenArea;

        protected override void InitializeManagedFields()
        {
            unsafe
            {
                {
                    nint num = (nint)this.m_HandleContainer.Handle.ToPointer() + (nint)212;
                    this.screenArea = new CYNOVIA.Inventor.Fields.SoMFFloat(new IntPtr((void*)num), SoNetBase.ConstructorCommand.CreateFromInstance);
                    base.InitializeManagedFields();
                }
            }
        }
        protected internal SoLevelOfDetail(SoNetBase.ConstructorCommand c) : base(c)
        {
        }
        /// <summary>
        /// Adopts an existing native object. On a throw before flag is set, finally calls Destruct.
        /// </summary>
        protected internal SoLevelOfDetail(IntPtr obj, SoNetBase.ConstructorCommand c)
            : base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            unsafe
            {
                bool flag = false;
                try
                {
                    global::SoLevelOfDetail* soLevelOfDetail = (global::SoLevelOfDetail*)(void*)obj;
                    IntPtr obj2 = new IntPtr((void*)soLevelOfDetail);
                    this.SetUnmanagedHandle(obj2, false);
                    {
                        // Inline copy of InitializeManagedFields. The two 212 offsets must stay
                        // equal.
                        nint num = (nint)this.m_HandleContainer.Handle.ToPointer() + (nint)212;
                        this.screenArea = new CYNOVIA.Inventor.Fields.SoMFFloat(new IntPtr((void*)num), SoNetBase.ConstructorCommand.CreateFromInstance);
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
