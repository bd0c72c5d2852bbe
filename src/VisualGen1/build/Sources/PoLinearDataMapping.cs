    /*
     * Wraps a native PoLinearDataMapping node and exposes six of its native fields, two
     * value/color/transparency triples, as managed field objects. Each wrapper is built over
     * memory inside the native object, at a fixed byte offset from the handle, so reading or
     * writing a field works on native storage. The pointer constructor attaches the handle first
     * and only then builds the field wrappers, because their addresses are computed from that
     * handle.
     */
    namespace CYNOVIA.MeshViz.Nodes
    {
using System;
using System.Windows.Forms;
using CYNOVIA.Inventor;

    public class PoLinearDataMapping : PoDataMapping
    {

        public CYNOVIA.Inventor.Fields.SoSFFloat value1;
        public CYNOVIA.Inventor.Fields.SoSFColor color1;
        public CYNOVIA.Inventor.Fields.SoSFFloat transparency1;
        public CYNOVIA.Inventor.Fields.SoSFFloat value2;
        public CYNOVIA.Inventor.Fields.SoSFColor color2;
        public CYNOVIA.Inventor.Fields.SoSFFloat transparency2;

        /// <summary>
        /// Offsets must match the native object's layout exactly. For example, value1 sits at
        /// handle+640 and color1 at handle+676, a 36-byte step, while the step from each color
        /// field to the transparency field after it is 44 bytes (676 to 720, 792 to 836). The base
        /// fields are bound last, after this class's own.
        /// </summary>
        protected unsafe void InitializeManagedFields() 
        {unsafe {
            IntPtr ptrReturnedValue;
            IntPtr unmanagedBufferPointer;
            ptrReturnedValue = m_HandleContainer.Handle;
            unmanagedBufferPointer = new IntPtr((void *)((byte*)ptrReturnedValue.ToPointer() + 640));
            value1 = new CYNOVIA.Inventor.Fields.SoSFFloat(unmanagedBufferPointer,SoNetBase.ConstructorCommand.CreateFromInstance);
            IntPtr ptrReturnedValue1 = m_HandleContainer.Handle;
            unmanagedBufferPointer = new IntPtr((void *)((byte*)ptrReturnedValue1.ToPointer() + 676));
            color1 = new CYNOVIA.Inventor.Fields.SoSFColor(unmanagedBufferPointer,SoNetBase.ConstructorCommand.CreateFromInstance);
            IntPtr ptrReturnedValue2 = m_HandleContainer.Handle;
            unmanagedBufferPointer = new IntPtr((void *)((byte*)ptrReturnedValue2.ToPointer() + 720));
            transparency1 = new CYNOVIA.Inventor.Fields.SoSFFloat(unmanagedBufferPointer,SoNetBase.ConstructorCommand.CreateFromInstance);
            IntPtr ptrReturnedValue3 = m_HandleContainer.Handle;
            unmanagedBufferPointer = new IntPtr((void *)((byte*)ptrReturnedValue3.ToPointer() + 756));
            value2 = new CYNOVIA.Inventor.Fields.SoSFFloat(unmanagedBufferPointer,SoNetBase.ConstructorCommand.CreateFromInstance);
            IntPtr ptrReturnedValue4 = m_HandleContainer.Handle;
            unmanagedBufferPointer = new IntPtr((void *)((byte*)ptrReturnedValue4.ToPointer() + 792));
            color2 = new CYNOVIA.Inventor.Fields.SoSFColor(unmanagedBufferPointer,SoNetBase.ConstructorCommand.CreateFromInstance);
            IntPtr ptrReturnedValue5 = m_HandleContainer.Handle;
            unmanagedBufferPointer = new IntPtr((void *)((byte*)ptrReturnedValue5.ToPointer() + 836));
            transparency2 = new CYNOVIA.Inventor.Fields.SoSFFloat(unmanagedBufferPointer,SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();                    
        }}

        protected internal PoLinearDataMapping(SoNetBase.ConstructorCommand c) : base(c)
        {
        }

        /// <summary>
        /// DontCreateInstance keeps the base from making a new native object. If SetUnmanagedHandle
        /// or any field wrapper throws, the flag stays false and the finally block calls
        /// __dtor__PoDataMapping.
        /// </summary>
        protected internal unsafe PoLinearDataMapping(IntPtr obj, SoNetBase.ConstructorCommand c) : 
                base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {unsafe {


            bool isDirectlyDerivedFromSoNetBase = false;
            try
            {
                    IntPtr value = new IntPtr(( global::PoLinearDataMapping *)obj.ToPointer());
                SetUnmanagedHandle(value, false);
                InitializeManagedFields();
                isDirectlyDerivedFromSoNetBase = true;
            }
            finally
            {
                if (!isDirectlyDerivedFromSoNetBase)
                {
                    __dtor__PoDataMapping();
                }
            }
        }}
#region destructor

        /// <summary>
        /// Suppresses finalization first so the collector will not finalize the wrapper again after
        /// FinalizeFailedConstruction runs.
        /// </summary>
        public void __dtor__PoLinearDataMapping() 
        {
            GC.SuppressFinalize(this);
            FinalizeFailedConstruction();
        }

#endregion
    } // end of PoLinearDataMapping
    }
