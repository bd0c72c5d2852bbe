/*
 * Wraps a native gzip data compressor that adds no managed fields or methods beyond construction
 * and failed-construction cleanup.
 */
namespace CYNOVIA.LDM.Compressors
{
using System;


using CYNOVIA.Inventor;

    public class SoGzipDataCompressor : SoDataCompressor
    {
        #region methods

        /// <summary>
        /// Forwards to the base only, because there are no field wrappers to create here.
        /// </summary>
        protected new void InitializeManagedFields()
        {
            base.InitializeManagedFields();
        }

        protected internal SoGzipDataCompressor(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c)

            : base(c)
{
        }

        /// <summary>
        /// Adopts the native pointer as the handle and runs base setup. If either step throws, akhe
        /// runs from finally.
        /// </summary>
        protected internal unsafe SoGzipDataCompressor(IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c)

            : base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool ptr2 = false;
            try
            {
                global::SoGzipDataCompressor* ptr = (global::SoGzipDataCompressor*)obj.ToPointer();
                this.SetUnmanagedHandle(new IntPtr((void*)ptr), false);
                base.InitializeManagedFields();
                ptr2 = true;
            }
            finally
            {
                if (!ptr2)
                {
                    this.akhe();
                }
            }
        }

        public void alhz()
        {
            // Suppresses finalization before FinalizeFailedConstruction so that the finalizer does
            // not run this cleanup a second time.
            GC.SuppressFinalize(this);
            this.FinalizeFailedConstruction();
        }
        #endregion methods

    }
}
