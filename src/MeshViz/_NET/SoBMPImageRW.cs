/*
 * Managed wrapper derived from SoRasterImageRW that adds no fields or operations; its constructors
 * either defer to the base or adopt an existing native pointer.
 */
namespace CYNOVIA.Inventor.Image
{
    using CYNOVIA.Inventor.Misc;
    using System;
    using System.Security;

    public class SoBMPImageRW : SoRasterImageRW
    {
        /// <summary>
        /// There is nothing of its own to bind, so it only forwards to the base.
        /// </summary>
        protected void InitializeManagedFields()
        {
            base.InitializeManagedFields();
        }

        protected internal SoBMPImageRW(SoNetBase.ConstructorCommand c) : base(c)
        {
        }

        /// <summary>
        /// If setting the handle or initializing fields throws, flag stays false and akav runs in
        /// the finally block.
        /// </summary>
        protected internal unsafe SoBMPImageRW(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool flag = false;
            try
            {
                IntPtr owner = new IntPtr((void*) ((global::SoBMPImageRW*) obj.ToPointer()));
                base.SetUnmanagedHandle(owner, false);
                this.InitializeManagedFields();
                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    this.akav();
                }
            }
        }

        public void SuppressAndFinalize()
        {
            GC.SuppressFinalize(this);
            this.FinalizeFailedConstruction();
        }
    }
}
