/*
 * Wraps a native graphic configuration template and defines the Preferences levels. It binds no
 * managed fields, so the pointer constructor only sets the handle and disposes the base if that
 * throws.
 */
namespace CYNOVIA.Inventor.Components
{
using System;
using System.Security.Permissions;

    public class SoGraphicConfigTemplate : SoNetBase
    {
        protected void InitializeManagedFields() { }
        protected internal SoGraphicConfigTemplate(SoNetBase.ConstructorCommand c)
            : base(c)
        {
        }

        protected internal unsafe SoGraphicConfigTemplate(System.IntPtr obj, SoNetBase.ConstructorCommand c)
            : base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            Boolean _DestructPending = false;
            try
            {
                SetUnmanagedHandle(new System.IntPtr((global::SoGraphicConfigTemplate*)obj.ToPointer()), false);
                _DestructPending = true;
            }
            finally
            {
                if (!_DestructPending)
                    base.Dispose();
            }
        }

        /// <summary>
        /// Builds the base with DontCreateInstance and sets no handle itself.
        /// </summary>
        protected SoGraphicConfigTemplate() : base(SoNetBase.ConstructorCommand.DontCreateInstance) {}

        public void Dispose()
        {
            GC.SuppressFinalize(this);
            base.Dispose();
        }

        public enum Preferences
        {
            FORBIDDEN = 0,
            PREFERRED = 16,
            /// <summary>
            /// REQUIRED equals Int32.MaxValue, the largest value, above PREFERRED at 16 and
            /// FORBIDDEN at 0.
            /// </summary>
            REQUIRED = 2147483647,
        }

    }
}
