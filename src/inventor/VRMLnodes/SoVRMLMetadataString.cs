/*
 * Gives managed code access to one multiple-value string field, value, on a native object, on top
 * of what the base type wraps. The pointer constructor adopts an existing native object, sets the
 * handle and wraps the field. If that fails, the wrapper is torn down and the exception rethrown.
 */
namespace CYNOVIA.Inventor.VRMLnodes {
using System;
using CYNOVIA.Inventor.VRMLnodes;
using CYNOVIA.Inventor;
using CYNOVIA.Inventor.Fields;
    public class SoVRMLMetadataString : SoVRMLMetadataObject {
        public CYNOVIA.Inventor.Fields.SoMFString       value;

        /// <summary>
        /// With the object at address A, value is wrapped at A+428. The base type's fields are
        /// wrapped after it.
        /// </summary>
        protected unsafe void InitializeManagedFields()
        {
            IntPtr TempHandle, value_handle;
            TempHandle = m_HandleContainer.Handle;
            value_handle = new IntPtr((void*)((byte*)(TempHandle.ToPointer())+428));
            value = new CYNOVIA.Inventor.Fields.SoMFString(value_handle, SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }

        protected internal SoVRMLMetadataString(SoNetBase.ConstructorCommand c): base(c) {
        }
        /// <summary>
        /// The base receives DontCreateInstance, and the given pointer becomes the handle before
        /// value is wrapped.
        /// </summary>
        protected internal unsafe SoVRMLMetadataString(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            try
            {
                unsafe {
                    IntPtr TempHandle = IntPtr.Zero;
                    global::SoVRMLMetadataString *TempObject = (global::SoVRMLMetadataString*)obj.ToPointer(); 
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
			((CYNOVIA.Inventor.SoNetBase)this).FinalizeFailedConstruction();
		}
	}
}
