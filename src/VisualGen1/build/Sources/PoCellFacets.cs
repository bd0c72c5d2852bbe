    /*
     * Wraps a native PoCellFacets node and exposes the class-wide nodekit catalog as a managed
     * SoNodekitCatalog. The pointer constructor binds an existing native object that has no fields
     * of its own. __dtor__PoCellFacets suppresses finalization before calling Finalize.
     */
    namespace CYNOVIA.MeshViz.Data
    {
using System;
using System.Windows.Forms;

using CYNOVIA.Inventor;
using CYNOVIA.Inventor.Nodekits;

    public class PoCellFacets : PoCellShape
    {

        protected void InitializeManagedFields() 
        {
            base.InitializeManagedFields();                    
        }

        /// <summary>
        /// A null native catalog pointer yields null. Otherwise
        /// PanObjectManager.GetManagedObjectFor maps the pointer to a managed object, which is cast
        /// to SoNodekitCatalog.
        /// </summary>
        public  static unsafe SoNodekitCatalog
        GetClassNodekitCatalog()
        {
            object ph = SoNetBase.ConstructorMutex;
            
            global::SoNodekitCatalog*  ptrReturnedValue = global::Module1.aedd();

            if (ptrReturnedValue == null) return null; 

            IntPtr unmanagedDataRef= new IntPtr(ptrReturnedValue);
            return (SoNodekitCatalog)PanObjectManager.GetManagedObjectFor(unmanagedDataRef, typeof(SoNodekitCatalog));
            }


        protected internal PoCellFacets(SoNetBase.ConstructorCommand c) : base(c)
        {
        }

        protected internal unsafe PoCellFacets(IntPtr obj, SoNetBase.ConstructorCommand c) : 
                base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {unsafe {


            bool isDirectlyDerivedFromSoNetBase = false;
            try
            {
                    IntPtr value = new IntPtr(( global::PoCellFacets *)obj.ToPointer());
                SetUnmanagedHandle(value, false);
                InitializeManagedFields();
                isDirectlyDerivedFromSoNetBase = true;
            }
            finally
            {
                if (!isDirectlyDerivedFromSoNetBase)
                {
                    __dtor__PoCellShape();
                }
            }
        }}
#region destructor

        /// <summary>
        /// GC.SuppressFinalize comes first so the garbage collector does not run the finalizer
        /// again once this explicit teardown has executed.
        /// </summary>
        public void __dtor__PoCellFacets() 
        {
            GC.SuppressFinalize(this);
            Finalize();
        }

#endregion
    } // end of PoCellFacets
    }
