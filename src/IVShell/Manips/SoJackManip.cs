/*
 * Adds no fields or methods to SoTransformManip; it only supplies the adopting constructor and a
 * release method. Field setup comes entirely from the base chain down to SoTransform.
 */
namespace CYNOVIA.Inventor.Manips
{
using System;

    public class SoJackManip : SoTransformManip
	{
        protected void InitializeManagedFields()
        {
            base.InitializeManagedFields();
        }
        protected internal SoJackManip(SoNetBase.ConstructorCommand c)
            : base(c)
        {
        }
        /// <summary>
        /// base.InitializeManagedFields reaches SoTransformManip's version, which calls
        /// SoTransform's and creates the five transform fields. If that throws,
        /// ReleaseTransformManip runs.
        /// </summary>
        protected internal unsafe SoJackManip(System.IntPtr obj, SoNetBase.ConstructorCommand c)
            : base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool success = false;
            try
            {
                global::SoJackManip* ptr = (global::SoJackManip*)obj.ToPointer();
                SetUnmanagedHandle(new System.IntPtr(ptr), false);
                base.InitializeManagedFields();
                success = true;
            }
            finally
            {
                if (!success)
                {
                    ReleaseTransformManip();
                }
            }
        }
        public void ReleaseJackManip()
        {
            System.GC.SuppressFinalize(this);
            base.FinalizeFailedConstruction();
        }
    }
}
