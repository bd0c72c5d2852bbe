    /*
     * Wraps a native PbPixelCell object behind a managed PbCell-derived handle, adding only an
     * assignment helper that hands the native pointers of two wrappers to Module1.aebk. The
     * pointer constructor binds an existing native object, and __dtor__PbPixelCell tears the
     * wrapper down.
     */
    namespace CYNOVIA.MeshViz.Data
    {
using System;
using CYNOVIA.Inventor;

    public class PbPixelCell : PbCell
    {

        protected void InitializeManagedFields() 
        {
            base.InitializeManagedFields();                    
        }

        /// <summary>
        /// Static helper with the destination first and the source second. The source handle comes
        /// from GetUnmanagedHandle, while the destination's handle is read from its own
        /// m_HandleContainer. A null dst therefore throws NullReferenceException before any native
        /// call.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        public  static unsafe void
        op_Assign(PbPixelCell dst,PbPixelCell cell)
        {
            IntPtr intPtr2 = GetUnmanagedHandle(cell);
            IntPtr intPtr1 = dst.m_HandleContainer.Handle;
    
            Module1.aebk(((global::PbPixelCell* )intPtr1.ToPointer()),((global::PbPixelCell* )intPtr2.ToPointer()));
            }


        protected internal PbPixelCell(SoNetBase.ConstructorCommand c) : base(c)
        {
        }

        protected internal unsafe PbPixelCell(IntPtr obj, SoNetBase.ConstructorCommand c) : 
                base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {unsafe {


            bool isDirectlyDerivedFromSoNetBase = false;
            try
            {
                    IntPtr value = new IntPtr(( global::PbPixelCell *)obj.ToPointer());
                SetUnmanagedHandle(value, false);
                InitializeManagedFields();
                isDirectlyDerivedFromSoNetBase = true;
            }
            finally
            {
                if (!isDirectlyDerivedFromSoNetBase)
                {
                    __dtor__PbCell();
                }
            }
        }}
#region destructor

        public void __dtor__PbPixelCell() 
        {
            GC.SuppressFinalize(this);
            FinalizeFailedConstruction();
        }

#endregion
    } // end of PbPixelCell
    }
