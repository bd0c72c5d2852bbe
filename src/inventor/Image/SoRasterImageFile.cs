/*
 * Wrapper class with no fields or methods of its own apart from its constructors and Finalize. The
 * pointer constructor adopts an existing native object, and failures tear the wrapper down and
 * rethrow.
 */
namespace CYNOVIA.Inventor.Image {
using System;
using CYNOVIA.Inventor.Image;
using CYNOVIA.Inventor;
using CYNOVIA.Inventor.Image.Metadata;
    public class SoRasterImageFile : CYNOVIA.Inventor.Image.SoRasterImageIO {
        protected     void InitializeManagedFields()
        {
            base.InitializeManagedFields();
        }

        protected internal SoRasterImageFile(SoNetBase.ConstructorCommand c): base(c) {
        }
        /// <summary>
        /// The base receives DontCreateInstance, then the given pointer is stored as the handle.
        /// </summary>
        protected internal unsafe SoRasterImageFile(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            try
            {
                unsafe {
                    IntPtr TempHandle = IntPtr.Zero;
                    global::SoRasterImageFile *TempObject = (global::SoRasterImageFile*)obj.ToPointer(); 
                    TempHandle = new IntPtr(TempObject); 
                    SetUnmanagedHandle(TempHandle, false); 
                    InitializeManagedFields(); 
                }
            }
            catch
            {
                base.FinalizeFailedConstruction();
                throw;
            }
        }



		public void Finalize()
		{
			// Finalization is suppressed, then FinalizeFailedConstruction runs.
			System.GC.SuppressFinalize(this);
			((SoNetBase)this).FinalizeFailedConstruction();
		}
	}
}
