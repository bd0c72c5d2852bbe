    /*
     * Wraps a native PoPrintPSMonitor editor that can be created from a parent Control, with or
     * without a name, and filtered by two bit masks. Both public constructors go through
     * CommonConstructor with the base told not to create an instance. If construction throws, they
     * tear down the partial build through __dtor__PoPrintMonitor.
     */
    namespace CYNOVIA.HardCopy.Editors
    {
using System;
using System.Windows.Forms;
using CYNOVIA.Inventor;

    public class PoPrintPSMonitor : PoPrintMonitor
    {
 /// <summary>
 /// ALL_PRINT_PS_MASK and COLORED_MASK both equal 1, so they compare equal, and either name may
 /// appear when the value is formatted.
 /// </summary>
 public enum PrintPSMasks
        {
            ALL_PRINT_PS_MASK = 1,
            COLORED_MASK = 1,
            NO_PRINT_PS_MASK = 0
        } 


        protected void InitializeManagedFields() 
        {
            base.InitializeManagedFields();                    
        }

        protected internal PoPrintPSMonitor(SoNetBase.ConstructorCommand c) : base(c)
        {
        }

        protected internal unsafe PoPrintPSMonitor(IntPtr obj, SoNetBase.ConstructorCommand c) : 
                base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {unsafe {


            bool isDirectlyDerivedFromSoNetBase = false;
            try
            {
                    IntPtr value = new IntPtr(( global::PoPrintPSMonitor *)obj.ToPointer());
                SetUnmanagedHandle(value, false);
                InitializeManagedFields();
                isDirectlyDerivedFromSoNetBase = true;
            }
            finally
            {
                if (!isDirectlyDerivedFromSoNetBase)
                {
                    __dtor__PoPrintMonitor();
                }
            }
        }}


        /// <summary>
        /// CommonConstructor receives true as its third argument. The flag is set only after it
        /// returns, so an exception leaves the flag false and triggers __dtor__PoPrintMonitor.
        /// </summary>
        public PoPrintPSMonitor(Control Parent, string name) : 
                base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {


            bool isDirectlyDerivedFromSoNetBase = false;
            try
            {
                CommonConstructor(Parent, name, true);
                isDirectlyDerivedFromSoNetBase = true;
            }
            finally
            {
                if (!isDirectlyDerivedFromSoNetBase)
                {
                    __dtor__PoPrintMonitor();
                }
            }
        }


        /// <summary>
        /// Same as the named overload, with name passed as null.
        /// </summary>
        public PoPrintPSMonitor(Control Parent) : 
                base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {


            bool isDirectlyDerivedFromSoNetBase = false;
            try
            {
                CommonConstructor(Parent, null, true);
                isDirectlyDerivedFromSoNetBase = true;
            }
            finally
            {
                if (!isDirectlyDerivedFromSoNetBase)
                {
                    __dtor__PoPrintMonitor();
                }
            }
        }

        /// <summary>
        /// Both masks reach Module1.aepd unchanged. PrintPSMasks values are int-based, so callers
        /// must cast them to uint to pass them here.
        /// </summary>
        public  unsafe void SetPrintPSFilter(uint inclusionMask,uint exclusionMask)
        {
            IntPtr intPtr1 = m_HandleContainer.Handle;
    
            Module1.aepd(((global::PoPrintPSMonitor* )intPtr1.ToPointer()),inclusionMask,exclusionMask);
        }

#region destructor

        public void __dtor__PoPrintPSMonitor() 
        {
            GC.SuppressFinalize(this);
            FinalizeFailedConstruction();
        }

#endregion
    } // end of PoPrintPSMonitor
    }
