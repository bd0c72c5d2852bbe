    /*
     * Wraps a native SoShaderParameter3f and exposes its single vector field, value, as a managed
     * SoSFVec3f built over native storage at handle+392. The binding is done in
     * InitializeManagedFields and again inline in the pointer constructor.
     */
    namespace CYNOVIA.Inventor.Nodes
    {
using System;
using System.Windows.Forms;
using CYNOVIA.Inventor;

    public class SoShaderParameter3f : SoUniformShaderParameter
    {

        public CYNOVIA.Inventor.Fields.SoSFVec3f value;

        /// <summary>
        /// The 392 offset is also used by the pointer constructor, and both copies must stay equal
        /// to the native layout.
        /// </summary>
        protected unsafe void InitializeManagedFields() 
        {unsafe {
            IntPtr ptrReturnedValue;
            IntPtr unmanagedBufferPointer;
            ptrReturnedValue = m_HandleContainer.Handle;
            unmanagedBufferPointer = new IntPtr((void *)((byte*)ptrReturnedValue.ToPointer() + 392));
            value = new CYNOVIA.Inventor.Fields.SoSFVec3f(unmanagedBufferPointer,SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();                    
        }}

        protected internal SoShaderParameter3f(SoNetBase.ConstructorCommand c) : base(c)
        {
        }

        /// <summary>
        /// The local IntPtr named value shadows the field, so the field is assigned through
        /// this.value. The flag is set only after the base fields bind, and a failure runs
        /// __dtor__SoUniformShaderParameter.
        /// </summary>
        protected internal unsafe SoShaderParameter3f(IntPtr obj, SoNetBase.ConstructorCommand c) : 
                base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {unsafe {
            IntPtr ptrReturnedValue;
            IntPtr unmanagedBufferPointer;

            bool isDirectlyDerivedFromSoNetBase = false;
            try
            {
                    IntPtr value = new IntPtr(( global::SoShaderParameter3f *)obj.ToPointer());
                SetUnmanagedHandle(value, false);
                ptrReturnedValue = m_HandleContainer.Handle;
                unmanagedBufferPointer = new IntPtr((void *)((byte*)ptrReturnedValue.ToPointer() + 392));
                this.value = new CYNOVIA.Inventor.Fields.SoSFVec3f(unmanagedBufferPointer,SoNetBase.ConstructorCommand.CreateFromInstance);
                base.InitializeManagedFields();
                isDirectlyDerivedFromSoNetBase = true;
            }
            finally
            {
                if (!isDirectlyDerivedFromSoNetBase)
                {
                    __dtor__SoUniformShaderParameter();
                }
            }
        }}
#region destructor

        /// <summary>
        /// GC.SuppressFinalize runs before Finalize so the collector does not finalize the wrapper
        /// a second time.
        /// </summary>
        public void __dtor__SoShaderParameter3f() 
        {
            GC.SuppressFinalize(this);
            Finalize();
        }

#endregion
    } // end of SoShaderParameter3f
    }
