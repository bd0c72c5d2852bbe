    /*
     * Wraps a native SoShaderParameterArray2i and exposes its array field, value, as a managed
     * SoMFVec2i32 over native storage at handle+392. The binding is written twice, in
     * InitializeManagedFields and inline in the pointer constructor, so both must agree.
     */
    namespace CYNOVIA.Inventor.Nodes
    {
using System;
using System.Windows.Forms;
using CYNOVIA.Inventor;

    public class SoShaderParameterArray2i : SoUniformShaderParameter
    {

        /// <summary>
        /// Uses the same 392 offset as the value field of SoShaderParameter3f, both classes
        /// deriving from SoUniformShaderParameter.
        /// </summary>
        public CYNOVIA.Inventor.Fields.SoMFVec2i32 value;

        protected unsafe void InitializeManagedFields() 
        {unsafe {
            IntPtr ptrReturnedValue;
            IntPtr unmanagedBufferPointer;
            ptrReturnedValue = m_HandleContainer.Handle;
            unmanagedBufferPointer = new IntPtr((void *)((byte*)ptrReturnedValue.ToPointer() + 392));
            value = new CYNOVIA.Inventor.Fields.SoMFVec2i32(unmanagedBufferPointer,SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();                    
        }}

        protected internal SoShaderParameterArray2i(SoNetBase.ConstructorCommand c) : base(c)
        {
        }

        /// <summary>
        /// The local IntPtr value hides the field of the same name, hence this.value. The handle is
        /// set before the offset is computed and the base fields bind after. A failure leaves the
        /// flag false, so __dtor__SoUniformShaderParameter runs.
        /// </summary>
        protected internal unsafe SoShaderParameterArray2i(IntPtr obj, SoNetBase.ConstructorCommand c) : 
                base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {unsafe {
            IntPtr ptrReturnedValue;
            IntPtr unmanagedBufferPointer;

            bool isDirectlyDerivedFromSoNetBase = false;
            try
            {
                    IntPtr value = new IntPtr(( global::SoShaderParameterArray2i *)obj.ToPointer());
                SetUnmanagedHandle(value, false);
                ptrReturnedValue = m_HandleContainer.Handle;
                unmanagedBufferPointer = new IntPtr((void *)((byte*)ptrReturnedValue.ToPointer() + 392));
                this.value = new CYNOVIA.Inventor.Fields.SoMFVec2i32(unmanagedBufferPointer,SoNetBase.ConstructorCommand.CreateFromInstance);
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
        /// GC.SuppressFinalize precedes Finalize so the collector does not finalize this wrapper
        /// again.
        /// </summary>
        public void __dtor__SoShaderParameterArray2i() 
        {
            GC.SuppressFinalize(this);
            Finalize();
        }

#endregion
    } // end of SoShaderParameterArray2i
    }
