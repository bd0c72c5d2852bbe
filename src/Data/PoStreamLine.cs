/*
 * Gives managed code access to one float field, lineWidth, on a native object, on top of what its
 * base type wraps. The pointer constructor adopts an existing object, sets the handle and then
 * wraps the field. GetClassNodekitCatalog wraps the pointer that Module1.aefi returns, or gives
 * null.
 */
namespace CYNOVIA.MeshViz.Data {
using System;
using CYNOVIA.MeshViz.Data;
using CYNOVIA.Inventor;
using CYNOVIA.Inventor.Fields;
    public class PoStreamLine : CYNOVIA.MeshViz.Data.PoBaseStreamLine {
        public CYNOVIA.Inventor.Fields.SoSFFloat    lineWidth;

        /// <summary>
        /// With the object at address A, lineWidth lives at A+1748. The base type's fields are
        /// wrapped after it.
        /// </summary>
        protected unsafe void InitializeManagedFields()
        {
            IntPtr TempHandle, lineWidth_handle;
            TempHandle = m_HandleContainer.Handle;
            lineWidth_handle = new IntPtr((void*)((byte*)(TempHandle.ToPointer())+1748));
            lineWidth = new CYNOVIA.Inventor.Fields.SoSFFloat(lineWidth_handle, CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }

		public static unsafe CYNOVIA.Inventor.Nodekits.SoNodekitCatalog GetClassNodekitCatalog()
		{
				// Invoke native function ()
				SoNodekitCatalog *result = Module1.aefi();
				// A null native pointer becomes null instead of a wrapper.
				if (result == null) return null;  
				IntPtr result_handle = new IntPtr(result);
					return ((CYNOVIA.Inventor.Nodekits.SoNodekitCatalog)(CYNOVIA.Inventor.PanObjectManager.GetManagedObjectFor(result_handle, typeof(CYNOVIA.Inventor.Nodekits.SoNodekitCatalog))));
		}
		protected internal PoStreamLine(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c): base(c) {
        }
        /// <summary>
        /// Uses an existing native object: the base gets DontCreateInstance, then the pointer is
        /// stored as the handle.
        /// </summary>
        protected internal unsafe PoStreamLine(IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            try
            {
                unsafe {
                    IntPtr TempHandle = IntPtr.Zero;
                    global::PoStreamLine *TempObject = (global::PoStreamLine*)obj.ToPointer(); 
                    TempHandle = new IntPtr(TempObject); 
                    SetUnmanagedHandle(TempHandle, false); 
                    InitializeManagedFields(); 
                }
            }
            catch
            {
                // On failure this calls base.Finalize() and then rethrows the original exception.
                base.Finalize();
                throw;
            }
        }



		public void Finalize()
		{
			// Finalization is suppressed first, and then FinalizeFailedConstruction runs.
			System.GC.SuppressFinalize(this);
			((CYNOVIA.Inventor.SoNetBase)this).FinalizeFailedConstruction();
		}
	}
}
