/*
 * Wraps a native node-front manager. Managed code uses it to report geometry, resource and moving
 * changes and to read how many file and tile ids the manager has. Each method reads the native
 * pointer from m_HandleContainer at call time and forwards to the native function; bool arguments
 * become 0 or 1 ints. The pointer constructor adopts an existing native manager. The protected
 * parameterless constructor binds none, so the handle has to be set before any method here is
 * called.
 */
namespace CYNOVIA.VolumeViz.LDM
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
    using CYNOVIA.VolumeViz.Exceptions;
    unsafe public class SoLDMNodeFrontManager  : SoLDMLargeDataManagement
    {
        unsafe protected void InitializeManagedFields()
        {
            base.InitializeManagedFields();
        }
        /// <summary>
        /// Passes 0 for the redraw argument, which behaves exactly like GeomChangeNotify(false).
        /// </summary>
        unsafe public void GeomChangeNotify()
        {
            IntPtr m__3__ptr;
            m__3__ptr = m_HandleContainer.Handle;
            global::SoLDMNodeFrontManager.GeomChangeNotify((global::SoLDMNodeFrontManager*) m__3__ptr.ToPointer(), 0);
            
        }
        unsafe public void GeomChangeNotify([MarshalAs(UnmanagedType.U1)] bool redraw)
        {
            // The native function takes an int, so true is sent as 1 and false as 0.
            int m__2__redraw = (redraw==false?0:1);
            IntPtr m__3__ptr;
            m__3__ptr = m_HandleContainer.Handle;
            global::SoLDMNodeFrontManager.GeomChangeNotify((global::SoLDMNodeFrontManager*) m__3__ptr.ToPointer(), m__2__redraw);
            
        }
        unsafe public void ResourceChangeNotify()
        {
            IntPtr m__3__ptr;
            m__3__ptr = m_HandleContainer.Handle;
            global::SoLDMNodeFrontManager.ResourceChangeNotify((global::SoLDMNodeFrontManager*) m__3__ptr.ToPointer());
            
        }
        unsafe public void MovingChangeNotify([MarshalAs(UnmanagedType.U1)] bool movingValue)
        {
            // Converted the same way: true gives 1, false gives 0.
            int m__2__movingValue = (movingValue==false?0:1);
            IntPtr m__3__ptr;
            m__3__ptr = m_HandleContainer.Handle;
            global::SoLDMNodeFrontManager.MovingChangeNotify((global::SoLDMNodeFrontManager*) m__3__ptr.ToPointer(), m__2__movingValue);
            
        }
        unsafe public int GetNumFileIDs()
        {
            IntPtr m__3__ptr;
            m__3__ptr = m_HandleContainer.Handle;
            // The native count is returned as an int, with no conversion.
            return global::SoLDMNodeFrontManager.GetNumFileIDs((global::SoLDMNodeFrontManager*) m__3__ptr.ToPointer());
            
        }
        /// <summary>
        /// Constructor used internally by NETWrapper.
        /// </summary>
        protected internal SoLDMNodeFrontManager(SoNetBase.ConstructorCommand c) : base(c)
        {
                }
        /// <summary>
        /// Constructor used internally by NETWrapper.
        /// </summary>
        protected internal SoLDMNodeFrontManager(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
        
        {
            bool m__6__initStatus;
            m__6__initStatus = false;
            try
            {
                global::SoLDMNodeFrontManager* m__6__ptr;
                IntPtr m__3__ptr;
                
                        m__6__ptr = (global::SoLDMNodeFrontManager*) (obj).ToPointer();
                        m__3__ptr = new System.IntPtr(m__6__ptr);
                        // false: this wrapper does not own the adopted manager.
                        SetUnmanagedHandle(m__3__ptr, false);
                        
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
        /// <summary>
        /// Sets no handle. Every method above reads m_HandleContainer, so a derived class has to
        /// bind a native object first.
        /// </summary>
        protected SoLDMNodeFrontManager() : base(SoNetBase.ConstructorCommand.DontCreateInstance)
        
        {
        }
        unsafe public long GetNumTileIDs()
        {
            IntPtr m__3__ptr;
            m__3__ptr = m_HandleContainer.Handle;
            // Unlike GetNumFileIDs, this count comes back as a long.
            return global::SoLDMNodeFrontManager.GetNumTileIDs((global::SoLDMNodeFrontManager*) m__3__ptr.ToPointer());
            
        }
        ///<summary>
        ///Destructor.
        /// </summary>
        public void ExceptionCleanupDestructOnly()
        {
            // Finalization is suppressed before Dispose(false), so that cleanup does not run
            // twice.
            System.GC.SuppressFinalize(this);
            this.Dispose(false);
        }
    }
}
