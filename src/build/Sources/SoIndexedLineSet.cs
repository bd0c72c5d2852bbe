    /*
     * Wraps a native SoIndexedLineSet with no fields or methods of its own, so every managed field
     * it has is inherited and bound by the base InitializeManagedFields.
     */
    namespace CYNOVIA.Inventor.Nodes
    {
using System;
using System.Windows.Forms;
using CYNOVIA.Inventor;

    public class SoIndexedLineSet : SoIndexedShape
    {

        protected void InitializeManagedFields() 
        {
            base.InitializeManagedFields();                    
        }

        protected internal SoIndexedLineSet(SoNetBase.ConstructorCommand c) : base(c)
        {
        }

        /// <summary>
        /// Attaches an existing native object. If SetUnmanagedHandle or the base field binding
        /// throws, the flag stays false and __dtor__SoIndexedShape runs in the finally block.
        /// </summary>
        protected internal unsafe SoIndexedLineSet(IntPtr obj, SoNetBase.ConstructorCommand c) : 
                base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {unsafe {


            bool isDirectlyDerivedFromSoNetBase = false;
            try
            {
                    IntPtr value = new IntPtr(( global::SoIndexedLineSet *)obj.ToPointer());
                SetUnmanagedHandle(value, false);
                InitializeManagedFields();
                isDirectlyDerivedFromSoNetBase = true;
            }
            finally
            {
                if (!isDirectlyDerivedFromSoNetBase)
                {
                    __dtor__SoIndexedShape();
                }
            }
        }}
#region destructor

        public void __dtor__SoIndexedLineSet() 
        {
            GC.SuppressFinalize(this);
            FinalizeFailedConstruction();
        }

#endregion
    } // end of SoIndexedLineSet
    }
