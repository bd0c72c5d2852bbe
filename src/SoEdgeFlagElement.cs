namespace CYNOVIA.Inventor.Elements
{
#pragma warning disable 0108 // hides inherited member.
#pragma warning disable 0114 // hides inherited member.
#pragma warning disable 0169 // is never used.
    /// <summary>
    /// Edge flag state element
    /// </summary>
    public partial class SoEdgeFlagElement : CYNOVIA.Inventor.Elements.SoReplacedElement
    {
        #region Initialization

        /// <summary>
        /// This class binds no fields of its own, so only the base binding runs.
        /// </summary>
        protected override void InitializeManagedFields()
        {
            base.InitializeManagedFields();
        }
        #endregion // Initialization

        #region Methods

        /// <summary>
        /// Returns default (unmarked) value.
        /// </summary>
        public static new int GetDefault()
        {
            // The value of this read is discarded; only the access to SoNetBase matters. The
            // default is the constant -1 and needs no native call.
            _ = SoNetBase.ConstructorMutex;
            return -1;
        }
        /// <summary>
        /// Returns number of marked vertices after the element is set.
        /// </summary>
        public int GetNumMarked()
        {
            unsafe
            {
                System.IntPtr handle;
                handle = m_HandleContainer.Handle;
                return Module1.SoEdgeFlagElement_getNumMarked((global::SoEdgeFlagElement*)handle.ToPointer());
            }
        }
        /// <summary>
        /// Returns number of unmarked vertices after the element is set.
        /// </summary>
        public int GetNumUnmarked()
        {
            unsafe
            {
                System.IntPtr handle;
                handle = m_HandleContainer.Handle;
                return Module1.SoEdgeFlagElement_getNumUnmarked((global::SoEdgeFlagElement*)handle.ToPointer());
            }
        }
        /// <summary>
        /// Returns pointer to array of indices of unmarked vertices in the indexed set.
        /// Available for the duration of a single triangle.
        /// </summary>
        public SbNativeInt32Array GetUnmarked()
        {
            unsafe
            {
                System.IntPtr handle;
                handle = m_HandleContainer.Handle;
                // Only a pointer is wrapped here; GetNumUnmarked gives the element count for the
                // same state. A new wrapper is made on each call.
                return new SbNativeInt32Array(Module1.SoEdgeFlagElement_getUnmarked((global::SoEdgeFlagElement*)handle.ToPointer()));
            }
        }
        /// <summary>
        /// Returns pointer to array of indices of marked vertices in the indexed set.
        /// Available for the duration of a single triangle.
        /// </summary>
        public SbNativeInt32Array GetMarked()
        {
            unsafe
            {
                System.IntPtr handle;
                handle = m_HandleContainer.Handle;
                // Works like GetUnmarked and pairs with GetNumMarked for the count.
                return new SbNativeInt32Array(Module1.SoEdgeFlagElement_getMarked((global::SoEdgeFlagElement*)handle.ToPointer()));
            }
        }
        #endregion // Methods

        #region Construction

        protected internal SoEdgeFlagElement(ConstructorCommand c) : base(c)
        {
        }
        
        /// <summary>
        /// Calls the base initializer directly rather than this class's override. The two give the
        /// same result only while the override adds nothing to the base call.
        /// </summary>
        protected internal unsafe SoEdgeFlagElement(System.IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.DontCreateInstance)
        {
            bool isConstructing = true;
            try
            {
                SetUnmanagedHandle(new System.IntPtr(obj.ToPointer()), false);
                base.InitializeManagedFields();
                isConstructing = false;
            }
            finally
            {
                if (isConstructing)
                    SetRecoveryHandle();
            }
        }
        #endregion // Construction
    }
}
