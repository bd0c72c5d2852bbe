    /*
     * Wraps a native SoVRMLStaticGroup and exposes seven of its native fields as managed field
     * wrappers over native storage: the child list, the bounding-box center and size, and four
     * enum-valued settings. Cachings names the integers 0, 1 and 2. The pointer constructor
     * attaches an existing native group, binds the fields, and on failure calls __dtor__SoGroup.
     */
    namespace CYNOVIA.Inventor.VRMLnodes
    {
using System;
using System.Windows.Forms;
using CYNOVIA.Inventor;

    public class SoVRMLStaticGroup : CYNOVIA.Inventor.Nodes.SoGroup
    {
        /// <summary>
        /// Declared from AUTO down to OFF, but only the numbers count: OFF is 0, ON is 1 and AUTO
        /// is 2.
        /// </summary>
        public enum Cachings
        {
            AUTO = 2,
            ON = 1,
            OFF = 0
        } 

        /// <summary>
        /// These seven fields are set only by InitializeManagedFields below, each at its own offset
        /// into the native object.
        /// </summary>
        public CYNOVIA.Inventor.Fields.SoMFNode children;
        public CYNOVIA.Inventor.Fields.SoSFVec3f bboxCenter;
        public CYNOVIA.Inventor.Fields.SoSFVec3f bboxSize;
        public CYNOVIA.Inventor.Fields.SoSFEnum renderCaching;
        public CYNOVIA.Inventor.Fields.SoSFEnum boundingBoxCaching;
        public CYNOVIA.Inventor.Fields.SoSFEnum renderCulling;
        public CYNOVIA.Inventor.Fields.SoSFEnum pickCulling;

        /// <summary>
        /// Offsets follow the native layout. children is at 212, with 68 bytes to bboxCenter at
        /// 280. There are 44-byte steps from bboxCenter to bboxSize and on to renderCaching, then
        /// 52-byte steps across the SoSFEnum fields (368, 420, 472, 524). Adding or reordering
        /// native fields means recomputing each offset. Base fields bind afterwards.
        /// </summary>
        protected unsafe void InitializeManagedFields() 
        {unsafe {
            IntPtr ptrReturnedValue;
            IntPtr unmanagedBufferPointer;
            ptrReturnedValue = m_HandleContainer.Handle;
            unmanagedBufferPointer = new IntPtr((void *)((byte*)ptrReturnedValue.ToPointer() + 212));
            children = new CYNOVIA.Inventor.Fields.SoMFNode(unmanagedBufferPointer,SoNetBase.ConstructorCommand.CreateFromInstance);
            IntPtr ptrReturnedValue1 = m_HandleContainer.Handle;
            unmanagedBufferPointer = new IntPtr((void *)((byte*)ptrReturnedValue1.ToPointer() + 280));
            bboxCenter = new CYNOVIA.Inventor.Fields.SoSFVec3f(unmanagedBufferPointer,SoNetBase.ConstructorCommand.CreateFromInstance);
            IntPtr ptrReturnedValue2 = m_HandleContainer.Handle;
            unmanagedBufferPointer = new IntPtr((void *)((byte*)ptrReturnedValue2.ToPointer() + 324));
            bboxSize = new CYNOVIA.Inventor.Fields.SoSFVec3f(unmanagedBufferPointer,SoNetBase.ConstructorCommand.CreateFromInstance);
            IntPtr ptrReturnedValue3 = m_HandleContainer.Handle;
            unmanagedBufferPointer = new IntPtr((void *)((byte*)ptrReturnedValue3.ToPointer() + 368));
            renderCaching = new CYNOVIA.Inventor.Fields.SoSFEnum(unmanagedBufferPointer,SoNetBase.ConstructorCommand.CreateFromInstance);
            IntPtr ptrReturnedValue4 = m_HandleContainer.Handle;
            unmanagedBufferPointer = new IntPtr((void *)((byte*)ptrReturnedValue4.ToPointer() + 420));
            boundingBoxCaching = new CYNOVIA.Inventor.Fields.SoSFEnum(unmanagedBufferPointer,SoNetBase.ConstructorCommand.CreateFromInstance);
            IntPtr ptrReturnedValue5 = m_HandleContainer.Handle;
            unmanagedBufferPointer = new IntPtr((void *)((byte*)ptrReturnedValue5.ToPointer() + 472));
            renderCulling = new CYNOVIA.Inventor.Fields.SoSFEnum(unmanagedBufferPointer,SoNetBase.ConstructorCommand.CreateFromInstance);
            IntPtr ptrReturnedValue6 = m_HandleContainer.Handle;
            unmanagedBufferPointer = new IntPtr((void *)((byte*)ptrReturnedValue6.ToPointer() + 524));
            pickCulling = new CYNOVIA.Inventor.Fields.SoSFEnum(unmanagedBufferPointer,SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();                    
        }}

        protected internal SoVRMLStaticGroup(SoNetBase.ConstructorCommand c) : base(c)
        {
        }

        /// <summary>
        /// Since the base was told DontCreateInstance, the native object comes only from obj. The
        /// flag, set after InitializeManagedFields, decides whether the finally block runs
        /// __dtor__SoGroup.
        /// </summary>
        protected internal unsafe SoVRMLStaticGroup(IntPtr obj, SoNetBase.ConstructorCommand c) : 
                base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {unsafe {


            bool isDirectlyDerivedFromSoNetBase = false;
            try
            {
                    IntPtr value = new IntPtr(( global::SoVRMLStaticGroup *)obj.ToPointer());
                SetUnmanagedHandle(value, false);
                InitializeManagedFields();
                isDirectlyDerivedFromSoNetBase = true;
            }
            finally
            {
                if (!isDirectlyDerivedFromSoNetBase)
                {
                    __dtor__SoGroup();
                }
            }
        }}
#region destructor

        /// <summary>
        /// Suppresses finalization before FinalizeFailedConstruction so the collector does not
        /// finalize the wrapper again.
        /// </summary>
        public void __dtor__SoVRMLStaticGroup() 
        {
            GC.SuppressFinalize(this);
            FinalizeFailedConstruction();
        }

#endregion
    } // end of SoVRMLStaticGroup
    }
