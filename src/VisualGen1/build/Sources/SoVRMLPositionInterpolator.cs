    /*
     * Wraps a native SoVRMLPositionInterpolator and exposes its key and keyValue arrays as managed
     * multiple-value field wrappers over the native object's storage. The pointer constructor sets
     * the handle, then binds these fields and the base fields. On failure it cleans up through
     * __dtor__SoVRMLInterpolator.
     */
    namespace CYNOVIA.Inventor.VRMLnodes
    {
using System;
using System.Windows.Forms;
using CYNOVIA.Inventor;

    public class SoVRMLPositionInterpolator : SoVRMLInterpolator
    {

        public CYNOVIA.Inventor.Fields.SoMFFloat key;
        public CYNOVIA.Inventor.Fields.SoMFVec3f keyValue;

        /// <summary>
        /// key is at handle+252 and keyValue at handle+312, 60 bytes further. Both wrappers are
        /// given addresses inside the native object, so the handle must be set before this runs.
        /// </summary>
        protected unsafe void InitializeManagedFields() 
        {unsafe {
            IntPtr ptrReturnedValue;
            IntPtr unmanagedBufferPointer;
            ptrReturnedValue = m_HandleContainer.Handle;
            unmanagedBufferPointer = new IntPtr((void *)((byte*)ptrReturnedValue.ToPointer() + 252));
            key = new CYNOVIA.Inventor.Fields.SoMFFloat(unmanagedBufferPointer,SoNetBase.ConstructorCommand.CreateFromInstance);
            IntPtr ptrReturnedValue1 = m_HandleContainer.Handle;
            unmanagedBufferPointer = new IntPtr((void *)((byte*)ptrReturnedValue1.ToPointer() + 312));
            keyValue = new CYNOVIA.Inventor.Fields.SoMFVec3f(unmanagedBufferPointer,SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();                    
        }}

        protected internal SoVRMLPositionInterpolator(SoNetBase.ConstructorCommand c) : base(c)
        {
        }

        protected internal unsafe SoVRMLPositionInterpolator(IntPtr obj, SoNetBase.ConstructorCommand c) : 
                base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {unsafe {


            bool isDirectlyDerivedFromSoNetBase = false;
            try
            {
                    IntPtr value = new IntPtr(( global::SoVRMLPositionInterpolator *)obj.ToPointer());
                SetUnmanagedHandle(value, false);
                InitializeManagedFields();
                isDirectlyDerivedFromSoNetBase = true;
            }
            finally
            {
                if (!isDirectlyDerivedFromSoNetBase)
                {
                    __dtor__SoVRMLInterpolator();
                }
            }
        }}
#region destructor

        /// <summary>
        /// Finalization is suppressed before FinalizeFailedConstruction so the collector will not
        /// finalize this wrapper again.
        /// </summary>
        public void __dtor__SoVRMLPositionInterpolator() 
        {
            GC.SuppressFinalize(this);
            FinalizeFailedConstruction();
        }

#endregion
    } // end of SoVRMLPositionInterpolator
    }
