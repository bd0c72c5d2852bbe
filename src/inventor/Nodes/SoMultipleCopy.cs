/*
 * Gives managed code access to one multiple-value matrix field on a native object, added to what
 * its base type wraps. The pointer constructor adopts an existing native object, sets the handle
 * and wraps the field. If that fails, the wrapper is torn down and the exception rethrown.
 */
namespace CYNOVIA.Inventor.Nodes {
using System;
using CYNOVIA.Inventor;
using CYNOVIA.Inventor.Nodes;
using CYNOVIA.Inventor.Fields;
    public class SoMultipleCopy : CYNOVIA.Inventor.Nodes.SoGroup {
        public CYNOVIA.Inventor.Fields.SoMFMatrix    matrix;

        /// <summary>
        /// With the object at address A, matrix is wrapped at A+212. The base type's fields follow.
        /// </summary>
        protected unsafe void InitializeManagedFields()
        {
            IntPtr TempHandle, matrix_handle;
            TempHandle = m_HandleContainer.Handle;
            matrix_handle = new IntPtr((void*)((byte*)(TempHandle.ToPointer())+212));
            matrix = new CYNOVIA.Inventor.Fields.SoMFMatrix(matrix_handle, SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }

        protected internal SoMultipleCopy(SoNetBase.ConstructorCommand c): base(c) {
        }
        /// <summary>
        /// No new native object is requested. The given pointer is stored before matrix is wrapped.
        /// </summary>
        protected internal unsafe SoMultipleCopy(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            try
            {
                unsafe {
                    IntPtr TempHandle = IntPtr.Zero;
                    global::SoMultipleCopy *TempObject = (global::SoMultipleCopy*)obj.ToPointer(); 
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
