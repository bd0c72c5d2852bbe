    /*
     * Wraps a native PoPieChartRep chart node, exposing thirteen of its native fields as managed
     * field objects, plus slice-translation accessors and the class nodekit catalog. Field
     * wrappers are created at fixed byte offsets into the native object once its handle is set, so
     * they read and write native storage. GetSliceToTranslate and SetSliceToTranslate pass the
     * wrapper's native pointer and the slice index straight to Module1. The pointer constructor
     * ties together handle attachment, field binding and cleanup on failure.
     */
    namespace CYNOVIA.MeshViz.Graph
    {
using System;
using System.Windows.Forms;

using CYNOVIA.Inventor;
using CYNOVIA.Inventor.Nodekits;

    public class PoPieChartRep : PoChart
    {

        /// <summary>
        /// These thirteen fields are assigned only by InitializeManagedFields in this class, each
        /// from its own offset into the native object.
        /// </summary>
        public CYNOVIA.Inventor.Fields.SoSFInt32 stringsIndex;
        public CYNOVIA.Inventor.Fields.SoSFFloat radiusMin;
        public CYNOVIA.Inventor.Fields.SoSFFloat radiusMax;
        public CYNOVIA.Inventor.Fields.SoMFShort sliceToTranslateNumber;
        public CYNOVIA.Inventor.Fields.SoMFFloat sliceToTranslateRadius;
        public CYNOVIA.Inventor.Fields.SoSFFloat height;
        public CYNOVIA.Inventor.Fields.SoSFBool isNameVisible;
        public CYNOVIA.Inventor.Fields.SoSFBool isValueVisible;
        public CYNOVIA.Inventor.Fields.SoSFBool isPercentageVisible;
        public CYNOVIA.Inventor.Fields.SoSFFloat annoDistToCenter;
        public CYNOVIA.Inventor.Fields.SoSFFloat annoHeightFromSlice;
        public CYNOVIA.Inventor.Fields.SoSFFloat annoFontSize;
        public CYNOVIA.Inventor.Fields.SoSFBool isAnnoSliceColor;

        /// <summary>
        /// Each field is found at the handle plus a fixed offset that must match the native layout.
        /// Every step after a single-value field is 36 bytes, and each step after a multiple-value
        /// field is 60 bytes (1272 to 1332 to 1392). Changing field order or types on the native
        /// side requires updating every offset here. Base fields are bound after these.
        /// </summary>
        protected unsafe void InitializeManagedFields() 
        {unsafe {
            IntPtr ptrReturnedValue;
            IntPtr unmanagedBufferPointer;
            ptrReturnedValue = m_HandleContainer.Handle;
            unmanagedBufferPointer = new IntPtr((void *)((byte*)ptrReturnedValue.ToPointer() + 1164));
            stringsIndex = new CYNOVIA.Inventor.Fields.SoSFInt32(unmanagedBufferPointer,SoNetBase.ConstructorCommand.CreateFromInstance);
            IntPtr ptrReturnedValue1 = m_HandleContainer.Handle;
            unmanagedBufferPointer = new IntPtr((void *)((byte*)ptrReturnedValue1.ToPointer() + 1200));
            radiusMin = new CYNOVIA.Inventor.Fields.SoSFFloat(unmanagedBufferPointer,SoNetBase.ConstructorCommand.CreateFromInstance);
            IntPtr ptrReturnedValue2 = m_HandleContainer.Handle;
            unmanagedBufferPointer = new IntPtr((void *)((byte*)ptrReturnedValue2.ToPointer() + 1236));
            radiusMax = new CYNOVIA.Inventor.Fields.SoSFFloat(unmanagedBufferPointer,SoNetBase.ConstructorCommand.CreateFromInstance);
            IntPtr ptrReturnedValue3 = m_HandleContainer.Handle;
            unmanagedBufferPointer = new IntPtr((void *)((byte*)ptrReturnedValue3.ToPointer() + 1272));
            sliceToTranslateNumber = new CYNOVIA.Inventor.Fields.SoMFShort(unmanagedBufferPointer,SoNetBase.ConstructorCommand.CreateFromInstance);
            IntPtr ptrReturnedValue4 = m_HandleContainer.Handle;
            unmanagedBufferPointer = new IntPtr((void *)((byte*)ptrReturnedValue4.ToPointer() + 1332));
            sliceToTranslateRadius = new CYNOVIA.Inventor.Fields.SoMFFloat(unmanagedBufferPointer,SoNetBase.ConstructorCommand.CreateFromInstance);
            IntPtr ptrReturnedValue5 = m_HandleContainer.Handle;
            unmanagedBufferPointer = new IntPtr((void *)((byte*)ptrReturnedValue5.ToPointer() + 1392));
            height = new CYNOVIA.Inventor.Fields.SoSFFloat(unmanagedBufferPointer,SoNetBase.ConstructorCommand.CreateFromInstance);
            IntPtr ptrReturnedValue6 = m_HandleContainer.Handle;
            unmanagedBufferPointer = new IntPtr((void *)((byte*)ptrReturnedValue6.ToPointer() + 1428));
            isNameVisible = new CYNOVIA.Inventor.Fields.SoSFBool(unmanagedBufferPointer,SoNetBase.ConstructorCommand.CreateFromInstance);
            IntPtr ptrReturnedValue7 = m_HandleContainer.Handle;
            unmanagedBufferPointer = new IntPtr((void *)((byte*)ptrReturnedValue7.ToPointer() + 1464));
            isValueVisible = new CYNOVIA.Inventor.Fields.SoSFBool(unmanagedBufferPointer,SoNetBase.ConstructorCommand.CreateFromInstance);
            IntPtr ptrReturnedValue8 = m_HandleContainer.Handle;
            unmanagedBufferPointer = new IntPtr((void *)((byte*)ptrReturnedValue8.ToPointer() + 1500));
            isPercentageVisible = new CYNOVIA.Inventor.Fields.SoSFBool(unmanagedBufferPointer,SoNetBase.ConstructorCommand.CreateFromInstance);
            IntPtr ptrReturnedValue9 = m_HandleContainer.Handle;
            unmanagedBufferPointer = new IntPtr((void *)((byte*)ptrReturnedValue9.ToPointer() + 1536));
            annoDistToCenter = new CYNOVIA.Inventor.Fields.SoSFFloat(unmanagedBufferPointer,SoNetBase.ConstructorCommand.CreateFromInstance);
            IntPtr ptrReturnedValue10 = m_HandleContainer.Handle;
            unmanagedBufferPointer = new IntPtr((void *)((byte*)ptrReturnedValue10.ToPointer() + 1572));
            annoHeightFromSlice = new CYNOVIA.Inventor.Fields.SoSFFloat(unmanagedBufferPointer,SoNetBase.ConstructorCommand.CreateFromInstance);
            IntPtr ptrReturnedValue11 = m_HandleContainer.Handle;
            unmanagedBufferPointer = new IntPtr((void *)((byte*)ptrReturnedValue11.ToPointer() + 1608));
            annoFontSize = new CYNOVIA.Inventor.Fields.SoSFFloat(unmanagedBufferPointer,SoNetBase.ConstructorCommand.CreateFromInstance);
            IntPtr ptrReturnedValue12 = m_HandleContainer.Handle;
            unmanagedBufferPointer = new IntPtr((void *)((byte*)ptrReturnedValue12.ToPointer() + 1644));
            isAnnoSliceColor = new CYNOVIA.Inventor.Fields.SoSFBool(unmanagedBufferPointer,SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();                    
        }}

        /// <summary>
        /// Returns Module1.adum's result for sliceNumber, cast to float. The index is not
        /// range-checked in managed code.
        /// </summary>
        public  unsafe float
        GetSliceToTranslate(int sliceNumber)
        {
           
            IntPtr intPtr1 = m_HandleContainer.Handle;
    
             return (float) (Module1.adum(((global::PoPieChartRep* )intPtr1.ToPointer()),sliceNumber));;
        }

        /// <summary>
        /// Forwards sliceNumber and radius unchanged, with the native pointer, to Module1.adul. The
        /// managed sliceToTranslateNumber and sliceToTranslateRadius wrappers are not touched here.
        /// </summary>
        public  unsafe void
        SetSliceToTranslate(int sliceNumber,float radius)
        {
           
            IntPtr intPtr1 = m_HandleContainer.Handle;
    
            Module1.adul(((global::PoPieChartRep* )intPtr1.ToPointer()),sliceNumber,radius);
                }

        /// <summary>
        /// Static. A null pointer from Module1.adui gives null; otherwise
        /// PanObjectManager.GetManagedObjectFor supplies the managed SoNodekitCatalog for that
        /// pointer.
        /// </summary>
        public static unsafe SoNodekitCatalog
        GetClassNodekitCatalog()
        {
            object ph = SoNetBase.ConstructorMutex;
            
            global::SoNodekitCatalog*  ptrReturnedValue = global::Module1.adui();

            if (ptrReturnedValue == null) return null; 

            IntPtr unmanagedDataRef= new IntPtr(ptrReturnedValue);
            return (SoNodekitCatalog)PanObjectManager.GetManagedObjectFor(unmanagedDataRef, typeof(SoNodekitCatalog));
            }

        /// <summary>
        /// Passes c to PoChart unchanged and binds no fields itself.
        /// </summary>
        protected internal PoPieChartRep(SoNetBase.ConstructorCommand c) : base(c)
        {
        }

        /// <summary>
        /// The base is told DontCreateInstance, so no second native chart is made. The flag turns
        /// true only after SetUnmanagedHandle and all thirteen field bindings succeed; otherwise
        /// finally runs __dtor__PoChart to tear down the base part.
        /// </summary>
        protected internal unsafe PoPieChartRep(IntPtr obj, SoNetBase.ConstructorCommand c) : 
                base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {unsafe {


            bool isDirectlyDerivedFromSoNetBase = false;
            try
            {
                    IntPtr value = new IntPtr(( global::PoPieChartRep *)obj.ToPointer());
                SetUnmanagedHandle(value, false);
                InitializeManagedFields();
                isDirectlyDerivedFromSoNetBase = true;
            }
            finally
            {
                if (!isDirectlyDerivedFromSoNetBase)
                {
                    __dtor__PoChart();
                }
            }
        }}
#region destructor

        /// <summary>
        /// Suppresses finalization first so the collector will not finalize the wrapper again after
        /// FinalizeFailedConstruction.
        /// </summary>
        public void __dtor__PoPieChartRep() 
        {
            GC.SuppressFinalize(this);
            FinalizeFailedConstruction();
        }

#endregion
    } // end of PoPieChartRep
    }
