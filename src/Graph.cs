/*
 * Wrapper class with no fields of its own. Its InitializeManagedFields only passes through to the
 * base type. The pointer constructor adopts an existing native object, and GetClassNodekitCatalog
 * wraps the pointer that Module1.adto returns.
 */
namespace CYNOVIA.MeshViz.Graph {
using System;
using CYNOVIA.Inventor;
    public class PoNonLinearValueLegend2 : PoAutoValueLegend {
        /// <summary>
        /// No fields of its own, so this only hands on to the base type.
        /// </summary>
        protected     void InitializeManagedFields()
        {
            base.InitializeManagedFields();
        }

        protected internal PoNonLinearValueLegend2(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c): base(c) {
        }
        /// <summary>
        /// Stores the given pointer as the handle without asking the base for a new native object.
        /// Any failure tears the wrapper down and rethrows.
        /// </summary>
        protected internal unsafe PoNonLinearValueLegend2(IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            try
            {
                unsafe {
                    IntPtr TempHandle = IntPtr.Zero;
                    global::PoNonLinearValueLegend2 *TempObject = (global::PoNonLinearValueLegend2*)obj.ToPointer(); 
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



		public static unsafe CYNOVIA.Inventor.Nodekits.SoNodekitCatalog GetClassNodekitCatalog()
		{
				// Invoke native function ()
				SoNodekitCatalog *result = Module1.adto();
				// A null native result gives null.
				if (result == null) return null;  
				IntPtr result_handle = new IntPtr(result);
					// Otherwise the pointer is wrapped as an SoNodekitCatalog through
					// PanObjectManager.
					return ((CYNOVIA.Inventor.Nodekits.SoNodekitCatalog)(CYNOVIA.Inventor.PanObjectManager.GetManagedObjectFor(result_handle, typeof(CYNOVIA.Inventor.Nodekits.SoNodekitCatalog))));
		}
		public void Finalize()
		{
			System.GC.SuppressFinalize(this);
			((CYNOVIA.Inventor.SoNetBase)this).FinalizeFailedConstruction();
		}
	}
}
