/*
 * Wraps a native JPEG data compressor on top of SoDataCompressor, adding no members beyond
 * construction and finalization.
 */
namespace CYNOVIA.LDM.Compressors
{
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using CYNOVIA.Framework;
using CYNOVIA.Inventor;
using CYNOVIA.Inventor.Actions;
using CYNOVIA.Inventor.Errors;
using CYNOVIA.Inventor.Fields;
using CYNOVIA.Inventor.Misc;
using CYNOVIA.Inventor.Nodes;
    public class SoJpegDataCompressor : SoDataCompressor
    {
        /// <summary>
        /// Calls the empty base version, so nothing extra is initialized.
        /// </summary>
        protected new void InitializeManagedFields()
        {
            base.InitializeManagedFields();
        }
        protected internal SoJpegDataCompressor(SoNetBase.ConstructorCommand c): base(c)
        {
        }
        protected internal unsafe SoJpegDataCompressor(IntPtr obj, SoNetBase.ConstructorCommand c): base(ConstructorCommand.DontCreateInstance)
        {
            // If setting the handle or initializing throws, the finally block runs
            // SoDataCompressor.FinalizeNow. That method suppresses finalization and invokes
            // Object.Finalize.
            Boolean succeeded = false;
            try
            {
                IntPtr handle;
                global::SoJpegDataCompressor* native = (global::SoJpegDataCompressor*) obj.ToPointer();
                handle = new IntPtr((void*) native);
                base.SetUnmanagedHandle(handle, false);
                base.InitializeManagedFields();
                succeeded = true;
            }
            finally
            {
                if (!succeeded)
                {
                    base.FinalizeNow();
                }
            }
        }
        public new void FinalizeNow()
        {
            GC.SuppressFinalize(this);
            // Performs the same reflection call as the base, declared with new so that it hides
            // the base member on this type.
            typeof(Object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
        }
    }
}
