/*
 * Gives managed code access to one three-int vector field named value on a native object. The
 * pointer constructor adopts an existing native object, sets the handle and wraps the field. If
 * that fails, the catch block calls base.Finalize() and rethrows.
 */
namespace CYNOVIA.Inventor.Nodes {
using System;
using CYNOVIA.Inventor;
using CYNOVIA.Inventor.Nodes;
using CYNOVIA.Inventor.Fields;
    public class SoShaderParameter3i : CYNOVIA.Inventor.Nodes.SoUniformShaderParameter {
        public CYNOVIA.Inventor.Fields.SoSFVec3i32    value;

        /// <summary>
        /// With the object at address A, value is wrapped at A+392. The base type's fields come
        /// after it.
        /// </summary>
        protected unsafe void InitializeManagedFields()
        {
            IntPtr TempHandle, value_handle;
            TempHandle = m_HandleContainer.Handle;
            value_handle = new IntPtr((void*)((byte*)(TempHandle.ToPointer())+392));
            value = new CYNOVIA.Inventor.Fields.SoSFVec3i32(value_handle, SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }

        protected internal SoShaderParameter3i(SoNetBase.ConstructorCommand c): base(c) {
        }
        /// <summary>
        /// No new native object is requested from the base. The given pointer becomes the handle
        /// first.
        /// </summary>
        protected internal unsafe SoShaderParameter3i(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            try
            {
                unsafe {
                    IntPtr TempHandle = IntPtr.Zero;
                    global::SoShaderParameter3i *TempObject = (global::SoShaderParameter3i*)obj.ToPointer(); 
                    TempHandle = new IntPtr(TempObject); 
                    SetUnmanagedHandle(TempHandle, false); 
                    InitializeManagedFields(); 
                }
            }
            catch
            {
                // Calls base.Finalize() and then rethrows the original exception.
                base.Finalize();
                throw;
            }
        }



		public void Finalize()
		{
			System.GC.SuppressFinalize(this);
			((SoNetBase)this).FinalizeFailedConstruction();
		}
	}
}
