    /*
     * Wraps a native PbRegularMesh1D object. SetGeometry and op_Assign pass the wrapper's native
     * pointer, plus their arguments, to Module1 functions. The pointer constructor attaches to a
     * native mesh that already exists.
     */
    namespace CYNOVIA.MeshViz.Data
    {
using System;
using CYNOVIA.Inventor;

    public class PbRegularMesh1D : PbMesh1D
    {

        protected void InitializeManagedFields() 
        {
            base.InitializeManagedFields();                    
        }

        /// <summary>
        /// numX, xmin and xmax reach Module1.aech unchanged. No range check is done in managed
        /// code, so a zero or negative count, or xmin above xmax, is passed through as given.
        /// </summary>
        public  unsafe void SetGeometry(int numX,float xmin,float xmax)
        {
            IntPtr intPtr1 = m_HandleContainer.Handle;
    
            Module1.aech(((global::PbRegularMesh1D* )intPtr1.ToPointer()),numX,xmin,xmax);
        }

        [System.Runtime.CompilerServices.SpecialName]
        public  static unsafe void
        op_Assign(PbRegularMesh1D dst,PbRegularMesh1D mesh)
        {
            IntPtr intPtr2 = GetUnmanagedHandle(mesh);
            IntPtr intPtr1 = dst.m_HandleContainer.Handle;
    
            Module1.aecg(((global::PbRegularMesh1D* )intPtr1.ToPointer()),((global::PbRegularMesh1D* )intPtr2.ToPointer()));
            }


        protected internal PbRegularMesh1D(SoNetBase.ConstructorCommand c) : base(c)
        {
        }

        /// <summary>
        /// Passing DontCreateInstance keeps the base from allocating its own native object; the
        /// handle comes from obj instead. If binding throws, the finally block runs
        /// __dtor__PbMesh1D, because the flag turns true only after InitializeManagedFields
        /// returns.
        /// </summary>
        protected internal unsafe PbRegularMesh1D(IntPtr obj, SoNetBase.ConstructorCommand c) : 
                base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {unsafe {


            bool isDirectlyDerivedFromSoNetBase = false;
            try
            {
                    IntPtr value = new IntPtr(( global::PbRegularMesh1D *)obj.ToPointer());
                SetUnmanagedHandle(value, false);
                InitializeManagedFields();
                isDirectlyDerivedFromSoNetBase = true;
            }
            finally
            {
                if (!isDirectlyDerivedFromSoNetBase)
                {
                    __dtor__PbMesh1D();
                }
            }
        }}
#region destructor

        public void __dtor__PbRegularMesh1D() 
        {
            GC.SuppressFinalize(this);
            FinalizeFailedConstruction();
        }

#endregion
    } // end of PbRegularMesh1D
    }
