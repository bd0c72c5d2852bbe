/*
 * Extends the SoROI wrapper with the manip's two bool fields, boxOn and constrained, plus
 * ReplaceNode and ReplaceManip. Field wrappers are built on native memory at fixed offsets from
 * the handle and then SoROI's own fields are built, so an adopted manip exposes all six fields.
 * Both replace methods forward a path, and for ReplaceManip the replacement SoROI, to native code,
 * and turn any nonzero result into true.
 */
namespace CYNOVIA.VolumeViz.Manips
{
    using System;
    using System.Runtime.InteropServices;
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
    using CYNOVIA.VolumeViz.Nodes;
    using CYNOVIA.VolumeViz.Exceptions;
    unsafe public class SoROIManip  : CYNOVIA.VolumeViz.Nodes.SoROI
    {
        /// <summary>
        /// Built by InitializeManagedFields on native memory inside this object. It stays null
        /// until a handle has been bound.
        /// </summary>
        public SoSFBool boxOn;
        public SoSFBool constrained;
        
        /// <summary>
        /// This hides SoROI.InitializeManagedFields instead of overriding it, so SoROI's
        /// constructors never call this version. This class's pointer constructor calls it, and it
        /// finishes with the base call so that box, flags, subVolume and relative are built as
        /// well.
        /// </summary>
        unsafe protected new void InitializeManagedFields()
        {
            IntPtr m__3__ptr;
            IntPtr m__3__ptr2;
            IntPtr m__3__ptr3;
            m__3__ptr = m_HandleContainer.Handle;
            // Each field address is the handle plus a fixed offset. CreateFromInstance wraps that
            // existing memory rather than creating a new field.
            m__3__ptr2 = new System.IntPtr((byte*) m__3__ptr.ToPointer() + 0x174);
            boxOn = new SoSFBool( m__3__ptr2, SoNetBase.ConstructorCommand.CreateFromInstance);
            m__3__ptr = m_HandleContainer.Handle;
            m__3__ptr3 = new System.IntPtr((byte*) m__3__ptr.ToPointer() + 0x19c);
            constrained = new SoSFBool( m__3__ptr3, SoNetBase.ConstructorCommand.CreateFromInstance);
            // Runs after this class's own fields, so SoROI's fields are built from the same
            // handle.
            base.InitializeManagedFields();
        }
        [return: MarshalAs(UnmanagedType.U1)]
        unsafe public bool ReplaceNode(CYNOVIA.Inventor.SoPath p)
        {
            bool returnValue;
            IntPtr m__3__ptr;
            IntPtr m__3__ptr2;
            m__3__ptr = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(p);
            
            m__3__ptr2 = m_HandleContainer.Handle;
            // The native int result is mapped so that any nonzero value gives true and 0 gives
            // false.
            returnValue =  ((global::SoROIManip.ReplaceNode((global::SoROIManip*) m__3__ptr2.ToPointer(), (global::SoPath*) m__3__ptr.ToPointer()) != 0)?true:false);
            
            return returnValue;
        }
        [return: MarshalAs(UnmanagedType.U1)]
        unsafe public bool ReplaceManip(CYNOVIA.Inventor.SoPath p, CYNOVIA.VolumeViz.Nodes.SoROI newOne)
        {
            bool returnValue;
            IntPtr m__3__ptr;
            IntPtr m__3__ptr2;
            IntPtr m__3__ptr3;
            m__3__ptr = SoNetBase.GetUnmanagedHandle(p);
            m__3__ptr3 = SoNetBase.GetUnmanagedHandle(newOne);
            m__3__ptr2 = m_HandleContainer.Handle;
            // The path, the replacement ROI and this object's own pointer are all resolved first.
            // The native call receives them as this, path, replacement.
            returnValue =  ((global::SoROIManip.ReplaceManip((global::SoROIManip*) m__3__ptr2.ToPointer(), (global::SoPath*) m__3__ptr.ToPointer(), (global::SoROI*) m__3__ptr3.ToPointer()) != 0)?true:false);
            
            return returnValue;
        }
        
        

        /// <summary>
        /// Constructor used internally by NETWrapper.
        /// </summary>
        protected internal SoROIManip(SoNetBase.ConstructorCommand c) : base(c)
        {
                }
        /// <summary>
        /// Constructor used internally by NETWrapper.
        /// </summary>
        protected internal SoROIManip(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
        
        {
            bool m__6__initStatus;
            m__6__initStatus = false;
            try
            {
                global::SoROIManip* m__6__ptr;
                IntPtr m__3__ptr;
                
                        m__6__ptr = (global::SoROIManip*) (obj).ToPointer();
                        m__3__ptr = new System.IntPtr(m__6__ptr);
                        // false: this wrapper does not own the adopted native manip.
                        SetUnmanagedHandle(m__3__ptr, false);
                        
                        // Calls the hiding version defined in this class, which then runs SoROI's
                        // version, so both sets of fields are wrapped.
                        InitializeManagedFields();
                
                m__6__initStatus = true;
            }
            finally
            {
                if (!(m__6__initStatus))
                {
                    // If adoption throws, cleanup goes through the base class's Dispose-based
                    // ExceptionCleanupDestructOnly.
                    base.ExceptionCleanupDestructOnly();
                    }
            }
        }
        ///<summary>Destructor.
        ///</summary>
        public void ExceptionCleanupDestructOnly()
        {
            System.GC.SuppressFinalize(this);
            this.Dispose(false);
        }
    }
}
