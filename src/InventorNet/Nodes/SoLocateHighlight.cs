/*
 * Exposes a native locate-highlight separator node by building managed wrappers for its color,
 * style and mode fields at fixed byte offsets from the native object's address. The wrapping
 * constructor stores a native pointer and then runs the virtual InitializeManagedFields. If that
 * throws, it disposes the object.
 */
namespace CYNOVIA.Inventor.Nodes
{
using CYNOVIA.Inventor.Fields;
using System;

    /// <summary>
    /// Class SoLocateHighlight
    /// </summary>
    public class SoLocateHighlight : SoSeparator
    {
        /// <summary>
        /// Every offset is added to the stored handle, so SetUnmanagedHandle must already have run.
        /// This class's wrappers are built before base.InitializeManagedFields sets up the
        /// SoSeparator part.
        /// </summary>
        protected override unsafe void InitializeManagedFields()
        {
            System.IntPtr ptr = this.m_HandleContainer.Handle;

            // The handle address plus 588 bytes is where the color wrapper points; style and mode
            // follow at their own offsets.
            System.IntPtr colorContext = new System.IntPtr((System.Byte*)ptr.ToPointer() + 588);
            this.color = new SoSFColor(colorContext, SoNetBase.ConstructorCommand.CreateFromInstance);

            System.IntPtr styleContext = new System.IntPtr((System.Byte*)ptr.ToPointer() + 632);
            this.style = new SoSFEnum(styleContext, SoNetBase.ConstructorCommand.CreateFromInstance);

            System.IntPtr modeContext = new System.IntPtr((System.Byte*)ptr.ToPointer() + 684);
            this.mode = new SoSFEnum(modeContext, SoNetBase.ConstructorCommand.CreateFromInstance);

            base.InitializeManagedFields();
        }

        /// <summary>
        /// The explicit values, not the declaration order, are the integers these names stand for.
        /// </summary>
        public enum Styles : int
        {
            EMISSIVE_DIFFUSE = 1,
            EMISSIVE = 0
        }

        public enum Modes : int
        {
            AUTO = 0,
            OFF = 2,
            ON = 1
        }

        /// <summary>
        /// Field color
        /// </summary>
        public SoSFColor color;

        /// <summary>
        /// Field style
        /// </summary>
        public SoSFEnum style;

        /// <summary>
        /// Field mode
        /// </summary>
        public SoSFEnum mode;

        protected internal SoLocateHighlight(SoNetBase.ConstructorCommand c) : base(c) { }

        /// <summary>
        /// Calls the virtual InitializeManagedFields, so a subclass such as SoWWWAnchor runs its
        /// own override, which then reaches this class's through base.
        /// </summary>
        protected internal unsafe SoLocateHighlight(System.IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool failedInCtor = true;
            try
            {
                global::SoLocateHighlight* native_obj = (global::SoLocateHighlight*)obj.ToPointer();
                System.IntPtr __self_native_handle = new System.IntPtr(native_obj);
                SetUnmanagedHandle(__self_native_handle, false);
                InitializeManagedFields();
                failedInCtor = false;
            }
            finally
            {
                if (failedInCtor)
                {
                    base.Dispose();
                }
            }
        }

        /// <summary>
        /// Finalization is suppressed first, then FinalizeFailedConstruction does the teardown.
        /// </summary>
        public void Dispose()
        {
            System.GC.SuppressFinalize(this);
            FinalizeFailedConstruction();
        }
    } // SoLocateHighlight
} // CYNOVIA.Inventor.Nodes
