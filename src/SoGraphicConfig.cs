/*
 * Wraps an existing native graphics configuration object with a handle only and no field wrappers.
 * The constructors and Dispose follow the same pattern as the other wrappers: set the handle,
 * dispose on failure, and suppress finalisation on an explicit Dispose.
 */
using System;
using System.Runtime.CompilerServices;

namespace CYNOVIA.Inventor.Components
{
    public class SoGraphicConfig : SoNetBase
    {
        #region Constructors

        protected internal SoGraphicConfig(SoNetBase.ConstructorCommand c) : base(c)
        {
        }

        /// <summary>
        /// The base creates nothing, so this constructor only stores the given pointer, and it
        /// disposes the wrapper if that throws.
        /// </summary>
        protected internal unsafe SoGraphicConfig(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool flag = false;
            checked
            {
                try
                {
                    base.SetUnmanagedHandle(obj, false);
                    flag = true;
                }
                finally
                {
                    if (!flag)
                    {
                        base.Dispose();
                    }
                }
            }
        }
        /// <summary>
        /// Empty, because this class has no field wrappers to bind; the wrapping constructor does
        /// not call it.
        /// </summary>
        protected void InitializeManagedFields()
        {
        }
        #endregion
        #region Methods

        public new void Dispose()
        {
            // Suppresses the finalizer before base cleanup, so the release is not repeated.
            GC.SuppressFinalize(this);
            base.Dispose();
        }


        #endregion
    }

}
