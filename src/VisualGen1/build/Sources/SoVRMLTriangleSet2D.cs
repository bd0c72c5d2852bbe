    /*
     * Wraps a native SoVRMLTriangleSet2D and exposes its vertices array and solid flag as managed
     * field wrappers at fixed offsets inside the native object. The pointer constructor attaches
     * the handle, binds those fields and then the base fields. It calls __dtor__SoVRMLGeometry if
     * any step throws.
     */
    namespace CYNOVIA.Inventor.VRMLnodes
    {
using System;
using System.Windows.Forms;
using CYNOVIA.Inventor;

    public class SoVRMLTriangleSet2D : SoVRMLGeometry
    {

        public CYNOVIA.Inventor.Fields.SoMFVec2f vertices;
        public CYNOVIA.Inventor.Fields.SoSFBool solid;

        /// <summary>
        /// vertices is at handle+272 and solid at handle+332, 60 bytes later. The handle must
        /// already be set, since both addresses are computed from it.
        /// </summary>
        protected unsafe void InitializeManagedFields() 
        {unsafe {
            IntPtr ptrReturnedValue;
            IntPtr unmanagedBufferPointer;
            ptrReturnedValue = m_HandleContainer.Handle;
            unmanagedBufferPointer = new IntPtr((void *)((byte*)ptrReturnedValue.ToPointer() + 272));
            vertices = new CYNOVIA.Inventor.Fields.SoMFVec2f(unmanagedBufferPointer,SoNetBase.ConstructorCommand.CreateFromInstance);
            IntPtr ptrReturnedValue1 = m_HandleContainer.Handle;
            unmanagedBufferPointer = new IntPtr((void *)((byte*)ptrReturnedValue1.ToPointer() + 332));
            solid = new CYNOVIA.Inventor.Fields.SoSFBool(unmanagedBufferPointer,SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();                    
        }}

        protected internal SoVRMLTriangleSet2D(SoNetBase.ConstructorCommand c) : base(c)
        {
        }

        protected internal unsafe SoVRMLTriangleSet2D(IntPtr obj, SoNetBase.ConstructorCommand c) : 
                base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {unsafe {


            bool isDirectlyDerivedFromSoNetBase = false;
            try
            {
                    IntPtr value = new IntPtr(( global::SoVRMLTriangleSet2D *)obj.ToPointer());
                SetUnmanagedHandle(value, false);
                InitializeManagedFields();
                isDirectlyDerivedFromSoNetBase = true;
            }
            finally
            {
                if (!isDirectlyDerivedFromSoNetBase)
                {
                    __dtor__SoVRMLGeometry();
                }
            }
        }}
#region destructor

        /// <summary>
        /// Finalization is suppressed before FinalizeFailedConstruction so the collector does not
        /// finalize the wrapper a second time.
        /// </summary>
        public void __dtor__SoVRMLTriangleSet2D() 
        {
            GC.SuppressFinalize(this);
            FinalizeFailedConstruction();
        }

#endregion
    } // end of SoVRMLTriangleSet2D
    }
