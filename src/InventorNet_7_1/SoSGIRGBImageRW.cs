namespace CYNOVIA.Inventor.Image
{
using System;

    ///<summary>
    ///A SoRasterImageRW for handling SGI Image format files. 
    ///</summary>
    public class SoSGIRGBImageRW : SoRasterImageRW
    {
		//------------- C# - R A M S E T E S   BEGIN ----------------------------------
		//-----------------------------------------------------------------------------
		protected void InitializeManagedFields()
		{

		    // Binds only inherited fields, since this class declares none.
		    base.InitializeManagedFields();
		}

		//-----------------------------------------------------------------------------
		//---------------------------- C# - R A M S E T E S   END ---------------------
        //------------------------- C# - M E T H O D S   B E G I N -------------------
        //----------------------------------------------------------------------------
        protected internal SoSGIRGBImageRW(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(c)
        {
		}

		protected internal unsafe SoSGIRGBImageRW(System.IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c)
            : base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool bFullyConstructed = false;
            try
            {
                // false: the native reader/writer was not allocated by this wrapper.
                SetUnmanagedHandle(new System.IntPtr((global::SoSGIRGBImageRW*)obj.ToPointer()), false);
                InitializeManagedFields();
                bFullyConstructed = true;
            }
            finally
            {
                // Unset only if a step threw. InternalDispose cleans up.
                if (!bFullyConstructed)
                {
                    InternalDispose();
                }
            }
        }

		public void __InteropDestructor() // Public only because of C++/CLI
		{
			// Suppressed first so finalization does not run again after
			// FinalizeFailedConstruction.
			System.GC.SuppressFinalize(this);
			FinalizeFailedConstruction();
		}
    }
}
