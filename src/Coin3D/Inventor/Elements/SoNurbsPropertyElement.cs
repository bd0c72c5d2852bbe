/*
 * Wraps a native NURBS property element so managed code can reach it. It adds nothing beyond
 * attaching to an existing native pointer and disposing.
 */
namespace CYNOVIA.Inventor.Elements
{
using System;
using System.Security.Permissions;

    public class SoNurbsPropertyElement : SoReplacedElement
    {
        /// <summary>
        /// The values are distinct bits, so styles can be combined: NORMAL |
        /// CENTRAL_ISO_PARAM_CURVES gives 1 + 4 = 5.
        /// </summary>
        public enum DrawStyles
        {
            CENTRAL_ISO_PARAM_CURVES = 4,
            BOUNDARIES_AND_TRIM_CURVES = 2,
            NORMAL = 1,
        }
        protected void InitializeManagedFields() { base.InitializeManagedFields(); }
        protected internal SoNurbsPropertyElement(SoNetBase.ConstructorCommand c)
            : base(c)
        {
        }

        protected internal unsafe SoNurbsPropertyElement(System.IntPtr obj, SoNetBase.ConstructorCommand c)
            : base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            // Stays false if setting the handle or binding the fields throws, so the finally block
            // disposes the base.
            Boolean _DestructPending = false;
            try
            {
                SetUnmanagedHandle(new System.IntPtr((global::SoNurbsPropertyElement*)obj.ToPointer()), false);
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
