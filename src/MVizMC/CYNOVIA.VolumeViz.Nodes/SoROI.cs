/*
 * Wraps a native region-of-interest node. It exposes the box, flags, subVolume and relative fields
 * as managed field wrappers placed over native memory at fixed offsets from the handle. FlagsType
 * gives names for single bits and for preset combinations that can go into the flags bit mask. The
 * pointer constructor adopts an existing native node, builds the four field wrappers, and disposes
 * itself through the base class if that throws.
 */
namespace CYNOVIA.VolumeViz.Nodes
{
    using System;
    using CYNOVIA.Inventor;
    using CYNOVIA.Inventor.Actions;
    using CYNOVIA.Inventor.Collections;
    using CYNOVIA.Inventor.Details;
    using CYNOVIA.Inventor.Elements;
    using CYNOVIA.Inventor.Engines;
    using CYNOVIA.Inventor.Events;
    using CYNOVIA.Inventor.Exceptions;
    using CYNOVIA.Inventor.Fields;
    using CYNOVIA.Inventor.Lists;
    using CYNOVIA.Inventor.Misc;
    using CYNOVIA.Inventor.Nodes;
    using CYNOVIA.VolumeViz.Exceptions;
    unsafe public class SoROI  : SoVolumeRendering
    {
        public enum FlagsType : int
        {
            /// <summary>
            /// FENCE plus INVERT_OUTPUT: 5153 + 8192 = 13345.
            /// </summary>
            FENCE_INVERT = 13345,
            /// <summary>
            /// OR_SELECT | ENABLE_Z2 | ENABLE_Y1 | ENABLE_X0 = 4096 + 1024 + 32 + 1 = 5153.
            /// </summary>
            FENCE = 5153,
            /// <summary>
            /// CROSS plus INVERT_OUTPUT: 5475 + 8192 = 13667.
            /// </summary>
            CROSS_INVERT = 13667,
            /// <summary>
            /// OR_SELECT | ENABLE_Z2 | ENABLE_X2 | ENABLE_Z1 | ENABLE_Y1 | ENABLE_Y0 | ENABLE_X0 =
            /// 4096 + 1024 + 256 + 64 + 32 + 2 + 1 = 5475.
            /// </summary>
            CROSS = 5475,
            /// <summary>
            /// SUB_VOLUME plus INVERT_OUTPUT: 7 + 8192 = 8199.
            /// </summary>
            EXCLUSION_BOX = 8199,
            /// <summary>
            /// ENABLE_X0 | ENABLE_Y0 | ENABLE_Z0 = 1 + 2 + 4 = 7.
            /// </summary>
            SUB_VOLUME = 7,
            INVERT_OUTPUT = 8192, //also  0x2000;
            OR_SELECT = 4096, //also  0x1000;
            INVERT_2 = 2048, //also  0x0800;
            ENABLE_Z2 = 1024, //also  0x0400;
            ENABLE_Y2 = 512, //also  0x0200;
            ENABLE_X2 = 256, //also  0x0100;
            INVERT_1 = 128, //also  0x0080;
            ENABLE_Z1 = 64, //also  0x0040;
            ENABLE_Y1 = 32, //also  0x0020;
            ENABLE_X1 = 16, //also  0x0010;
            INVERT_0 = 8, //also  0x0008;
            ENABLE_Z0 = 4, //also  0x0004;
            ENABLE_Y0 = 2, //also  0x0002;
            ENABLE_X0 = 1, //also  0x0001;

        }
        
        /// <summary>
        /// Together with flags, subVolume and relative, this stays null until
        /// InitializeManagedFields has run against a bound handle.
        /// </summary>
        public SoSFBox3i32 box;
        public SoSFBitMask flags;
        public SoSFBox3i32 subVolume;
        public SoSFBool relative;
        
        /// <summary>
        /// Each wrapper is built over native memory at its own offset from the current handle,
        /// using CreateFromInstance, and the base fields are built last. SoROIManip hides this
        /// method, so it has to call it explicitly.
        /// </summary>
        unsafe protected void InitializeManagedFields()
        {
            IntPtr m__3__ptr;
            IntPtr m__3__ptr2;
            IntPtr m__3__ptr3;
            IntPtr m__3__ptr4;
            IntPtr m__3__pv;
            m__3__ptr = m_HandleContainer.Handle;
            // The handle is re-read before each offset is applied. The temporaries are reused in a
            // different order each time, but every address is handle plus offset.
            m__3__ptr4 = new System.IntPtr((byte*) m__3__ptr.ToPointer() + 0x84);
            box = new SoSFBox3i32( m__3__ptr4, SoNetBase.ConstructorCommand.CreateFromInstance);
            m__3__ptr3 = m_HandleContainer.Handle;
            m__3__ptr2 = new System.IntPtr((byte*) m__3__ptr3.ToPointer() + 0xc0);
            flags = new SoSFBitMask( m__3__ptr2, SoNetBase.ConstructorCommand.CreateFromInstance);
            m__3__ptr2 = m_HandleContainer.Handle;
            m__3__ptr = new System.IntPtr((byte*) m__3__ptr2.ToPointer() + 0xf8);
            subVolume = new SoSFBox3i32( m__3__ptr, SoNetBase.ConstructorCommand.CreateFromInstance);
            m__3__pv = m_HandleContainer.Handle;
            m__3__ptr = new System.IntPtr((byte*) m__3__pv.ToPointer() + 0x134);
            relative = new SoSFBool( m__3__ptr, SoNetBase.ConstructorCommand.CreateFromInstance);
            
            // Runs after this class's fields, so the SoVolumeRendering fields are built from the
            // same handle.
            base.InitializeManagedFields();
        }
        /// <summary>
        /// Constructor used internally by NETWrapper.
        /// </summary>
        protected internal SoROI(SoNetBase.ConstructorCommand c) : base(c)
        {
                }
        /// <summary>
        /// Constructor used internally by NETWrapper.
        /// </summary>
        protected internal SoROI(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
        
        {
            bool m__6__initStatus;
            m__6__initStatus = false;
            try
            {
                global::SoROI* m__6__ptr;
                IntPtr m__3__ptr;
                
                        m__6__ptr = (global::SoROI*) (obj).ToPointer();
                        m__3__ptr = new System.IntPtr(m__6__ptr);
                        // false: this wrapper does not own the adopted native node.
                        SetUnmanagedHandle(m__3__ptr, false);
                        
                        // Runs SoROI's own version of the method, not SoROIManip's.
                        InitializeManagedFields();
                
                m__6__initStatus = true;
            }
            finally
            {
                if (!(m__6__initStatus))
                {
                    // If adoption throws, the base class disposes the partial wrapper before the
                    // exception continues.
                    base.ExceptionCleanupDestructOnly();
                    }
            }
        }
        ///<summary>Destructor.
        ///</summary>
        public void ExceptionCleanupDestructOnly()
        {
            System.GC.SuppressFinalize(this);
            // Finalization is suppressed before Dispose(false), so teardown happens once.
            this.Dispose(false);
        }
    }
}
