/*
 * Wraps a native TIFF image reader/writer and lets managed code get and set its compression mode.
 * The mode travels as the integer value of the CompressionModes enum in both directions. The
 * wrapping constructor attaches an existing native object under the same try/finally cleanup
 * pattern used by the other wrappers.
 */
namespace CYNOVIA.Inventor.Image
{
using System;
using System.Security;
using CYNOVIA.Inventor.Image;

    public class SoTIFFImageRW : SoRasterImageRW
    {
        /// <summary>
        /// The integer values are what cross to native code: NO_COMPRESSION goes as 0 and
        /// PACKBITS_COMPRESSION as 1.
        /// </summary>
        public enum CompressionModes
        {
            PACKBITS_COMPRESSION = 1,
            NO_COMPRESSION = 0
        }
        
        protected void InitializeManagedFields()
        {
            base.InitializeManagedFields();
        }


        public unsafe CompressionModes GetCompressionMode()
        {
            IntPtr handle = this.m_HandleContainer.Handle;
            // The native int is cast straight to the enum. C# does not validate the cast, so a
            // value other than 0 or 1 comes back as an unnamed CompressionModes value.
            return (CompressionModes)Module1.SoTIFFImageRW_GetCompressionMode((global::SoTIFFImageRW*)((void*)handle));
        }

        public unsafe void SetCompressionMode(CompressionModes compressionMode)
        {
            IntPtr handle = this.m_HandleContainer.Handle;
            // Sends the enum's underlying integer, for example 1 for PACKBITS_COMPRESSION.
            Module1.SoTIFFImageRW_SetCompressionMode((global::SoTIFFImageRW*)((void*)handle), (int)(compressionMode));
        }


        protected internal SoTIFFImageRW(SoNetBase.ConstructorCommand c) : base(c)
        {
        }

        protected internal unsafe SoTIFFImageRW(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool suppress_finalize = false;
            try
            {
                global::SoTIFFImageRW* native_ = (global::SoTIFFImageRW*)((void*)obj);
                IntPtr this_native;
                this_native = (IntPtr)native_;
                this.SetUnmanagedHandle(this_native, false);
                base.InitializeManagedFields();
                suppress_finalize = true;
            }
            finally
            {
                if (!suppress_finalize)
                {
                    base.CleanupAfterFailedConstruction();
                }
            }
        }
        public void CleanupAfterFailedConstruction()
        {
            System.GC.SuppressFinalize(this);
            base.FinalizeFailedConstruction();
        }

    }
}
