/*
 * Managed wrapper for a native detail object with no fields of its own. Its one added operation
 * reads an integer from the native object. Construction either defers to the base or adopts an
 * existing native pointer under the flag-guarded try/finally.
 */
namespace CYNOVIA.Inventor.Details
{
using System;
using CYNOVIA.Inventor.Misc;
using CYNOVIA.Inventor.Nodekits;
using CYNOVIA.Inventor.MathDLX;
using CYNOVIA.Inventor.Conversion;
using CYNOVIA.Inventor;
using CYNOVIA.Inventor.Fields;




    public unsafe partial class SoCylinderDetail : SoDetail
    {

        protected override void InitializeManagedFields()
        {
            // delegated to base class
            base.InitializeManagedFields();
        }
        /// <summary>
        /// Returns the native integer unchanged. No mapping to named values happens here.
        /// </summary>
        public int GetPart()
        {
            unsafe
            {
                {
                    IntPtr handle = this.m_HandleContainer.Handle;
                    return Module1.SoCylinderDetail_getPart((global::SoCylinderDetail*)(void*)handle);
                }
            }
        }
        protected internal SoCylinderDetail(SoNetBase.ConstructorCommand c)
            : base(c)
        {
        }
        /// <summary>
        /// Adopts an existing native object. Destruct runs in finally if setup throws before the
        /// flag is set.
        /// </summary>
        protected internal SoCylinderDetail(IntPtr obj, SoNetBase.ConstructorCommand c)
            : base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            unsafe
            {
                bool flag = false;
                try
                {
                    global::SoCylinderDetail* soCylinderDetail = (global::SoCylinderDetail*)(void*)obj;
                    IntPtr obj2 = new IntPtr((void*)soCylinderDetail);
                    this.SetUnmanagedHandle(obj2, false);
                    // delegated to base class
                    base.InitializeManagedFields();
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
