/*
 * Exposes two integer indices of a native line detail. Each getter takes the native pointer held
 * in m_HandleContainer, passes it to one Module1 function and returns that int unchanged.
 */
namespace CYNOVIA.Inventor.Details
{
    using CYNOVIA.Inventor;
    using System;

    public class SoLineDetail : SoDetail
    {
        protected new void InitializeManagedFields()
        {
            base.InitializeManagedFields();
        }

        /// <summary>
        /// Reads the handle on every call, so it works only after the IntPtr constructor has set
        /// the native handle.
        /// </summary>
        public unsafe int GetLineIndex()
        {
            IntPtr handle = base.m_HandleContainer.Handle;
            return Module1.agem((global::SoLineDetail*) handle.ToPointer());
        }

        public unsafe int GetPartIndex()
        {
            IntPtr handle = base.m_HandleContainer.Handle;
            return Module1.agen((global::SoLineDetail*) handle.ToPointer());
        }

        protected internal SoLineDetail(SoNetBase.ConstructorCommand c) : base(c)
        {
        }

        /// <summary>
        /// Binds to an existing native object instead of creating one. If any step throws before
        /// flag is set, the finally block disposes the half-built wrapper.
        /// </summary>
        protected internal unsafe SoLineDetail(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool flag = false;
            try
            {
                global::SoLineDetail* wwptr = (global::SoLineDetail*) obj.ToPointer();
                IntPtr handle = new IntPtr((void*) wwptr);
                base.SetUnmanagedHandle(handle, false);
                this.InitializeManagedFields();
                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    this.Dispose();
                }
            }
        }

        public void SuppressFinalization()
        {
            GC.SuppressFinalize(this);
        }
    }
}
