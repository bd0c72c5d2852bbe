    /*
     * Wraps a native SoScale1Dragger with one managed field wrapper, scaleFactor, built over the
     * native object's storage at a fixed offset from the handle. The pointer constructor repeats
     * that binding inline rather than calling InitializeManagedFields. GetClassNodekitCatalog maps
     * the class catalog pointer to a managed object.
     */
    namespace CYNOVIA.Inventor.Draggers
    {
using System;
using System.Windows.Forms;
using CYNOVIA.Inventor;
using CYNOVIA.Inventor.Nodekits;

    public class SoScale1Dragger : SoDragger
    {

        public CYNOVIA.Inventor.Fields.SoSFVec3f scaleFactor;

        /// <summary>
        /// scaleFactor lives at handle+1640. This offset appears a second time in the pointer
        /// constructor, so a layout change has to be made in both places.
        /// </summary>
        protected unsafe void InitializeManagedFields() 
        {unsafe {
            IntPtr ptrReturnedValue;
            IntPtr unmanagedBufferPointer;
            ptrReturnedValue = m_HandleContainer.Handle;
            unmanagedBufferPointer = new IntPtr((void *)((byte*)ptrReturnedValue.ToPointer() + 1640));
            scaleFactor = new CYNOVIA.Inventor.Fields.SoSFVec3f(unmanagedBufferPointer,SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();                    
        }}

        protected internal SoScale1Dragger(SoNetBase.ConstructorCommand c) : base(c)
        {
        }

        /// <summary>
        /// Sets the handle first, because the field address is computed from it. It then binds
        /// scaleFactor at the same offset InitializeManagedFields uses, and then binds the base
        /// fields. Any exception leaves the flag false, and the finally block calls
        /// __dtor__SoDragger.
        /// </summary>
        protected internal unsafe SoScale1Dragger(IntPtr obj, SoNetBase.ConstructorCommand c) : 
                base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {unsafe {
            IntPtr ptrReturnedValue;
            IntPtr unmanagedBufferPointer;

            bool isDirectlyDerivedFromSoNetBase = false;
            try
            {
                    IntPtr value = new IntPtr(( global::SoScale1Dragger *)obj.ToPointer());
                SetUnmanagedHandle(value, false);
                ptrReturnedValue = m_HandleContainer.Handle;
                unmanagedBufferPointer = new IntPtr((void *)((byte*)ptrReturnedValue.ToPointer() + 1640));
                this.scaleFactor = new CYNOVIA.Inventor.Fields.SoSFVec3f(unmanagedBufferPointer,SoNetBase.ConstructorCommand.CreateFromInstance);
                base.InitializeManagedFields();
                isDirectlyDerivedFromSoNetBase = true;
            }
            finally
            {
                if (!isDirectlyDerivedFromSoNetBase)
                {
                    __dtor__SoDragger();
                }
            }
        }}

        /// <summary>
        /// Null from Module1.aiyo gives null; any other pointer is mapped through
        /// PanObjectManager.GetManagedObjectFor.
        /// </summary>
        public  static unsafe SoNodekitCatalog
        GetClassNodekitCatalog()
        {
            object ph = SoNetBase.ConstructorMutex;
            
            global::SoNodekitCatalog*  ptrReturnedValue = global::Module1.aiyo();

            if (ptrReturnedValue == null) return null; 

            IntPtr unmanagedDataRef= new IntPtr(ptrReturnedValue);
            return (SoNodekitCatalog)PanObjectManager.GetManagedObjectFor(unmanagedDataRef, typeof(SoNodekitCatalog));
            }

#region destructor

        /// <summary>
        /// GC.SuppressFinalize runs before Finalize so the collector does not finalize this wrapper
        /// a second time.
        /// </summary>
        public void __dtor__SoScale1Dragger() 
        {
            GC.SuppressFinalize(this);
            Finalize();
        }

#endregion
    } // end of SoScale1Dragger
    }
