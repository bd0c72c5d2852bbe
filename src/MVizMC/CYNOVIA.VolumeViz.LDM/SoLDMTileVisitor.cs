/*
 * Wraps a native LDM tile visitor. It can forward a valuation-change notification and carries a
 * managed NodeStatus struct of three flags. The public constructor allocates and owns a new native
 * visitor while holding SoNetBase.ConstructorMutex. The pointer constructor adopts an existing
 * one. Both bind the handle before InitializeManagedFields runs, and both clean up through the
 * base class's Dispose-based ExceptionCleanupDestructOnly if construction fails.
 */
namespace CYNOVIA.VolumeViz.LDM
{
    using System;
    using System.Threading;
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
    public unsafe class SoLDMTileVisitor  : CYNOVIA.VolumeViz.LDM.SoLDMLargeDataManagement
    {
        protected void InitializeManagedFields()
        {
            base.InitializeManagedFields();
        }
        unsafe public void ValuationChangeNotify()
        {
            IntPtr m__3__ptr;
            m__3__ptr = m_HandleContainer.Handle;
            // Reads the current native pointer and forwards the notification with no arguments.
            global::SoLDMTileVisitor.ValuationChangeNotify((global::SoLDMTileVisitor*) m__3__ptr.ToPointer());
            
        }
        /// <summary>
        /// A managed-only value of three public flags. It has no native handle behind it.
        /// </summary>
        public struct NodeStatus  
        {
            public bool m_visible;
            public bool m_inROI;
            public bool m_inSubVolume;
        }
        /// <summary>
        /// Constructor used internally by NETWrapper.
        /// </summary>
        protected internal SoLDMTileVisitor(SoNetBase.ConstructorCommand c) : base(c)
        {
                }
        /// <summary>
        /// Constructor used internally by NETWrapper.
        /// </summary>
        protected internal SoLDMTileVisitor(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
        
        {
            bool m__6__initStatus;
            m__6__initStatus = false;
            try
            {
                global::SoLDMTileVisitor* m__6__ptr;
                IntPtr m__3__ptr;
                
                        m__6__ptr = (global::SoLDMTileVisitor*) (obj).ToPointer();
                        m__3__ptr = new System.IntPtr(m__6__ptr);
                        // false: this wrapper does not own the adopted native visitor.
                        SetUnmanagedHandle(m__3__ptr, false);
                        
                            InitializeManagedFields();
                
                m__6__initStatus = true;
            }
            finally
            {
                if (!(m__6__initStatus))
                {
                    base.ExceptionCleanupDestructOnly();
                    }
            }
        }
        /// <summary>
        ///Constructor.
        ///</summary>
        public SoLDMTileVisitor() : base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool m__6__initStatus;
            m__6__initStatus = false;
            try
            {
                global::SoLDMTileVisitor* m__3__ptr;
                System.IntPtr m__4_pointer;
                // The lock guards allocation and native construction. It is released by the Exit
                // after the try/finally, or inside the finally if construction threw.
                Monitor.Enter(SoNetBase.ConstructorMutex);
                // The storage returned here becomes the object that the native @new constructs
                // into.
                m__3__ptr = (global::SoLDMTileVisitor*) Global.@new(0x15c);
                bool m__5__dispose = false;
                try
                {
                    // A null allocation skips construction and leaves the handle as IntPtr.Zero.
                    if (m__3__ptr != null)
                    {
                        
                        
                        m__4_pointer = new System.IntPtr(global::SoLDMTileVisitor.@new(m__3__ptr));
                        m__5__dispose = true;
                    } else {
                        m__4_pointer = IntPtr.Zero;
                        m__5__dispose = true;
                    }
                }
                finally
                {
                    // Reached only if the native @new threw. The storage is freed and the lock
                    // released, and the exception then skips the Exit below.
                    if (!(m__5__dispose))
                    {
                        Global.delete((void*)m__3__ptr);
                        Monitor.Exit(SoNetBase.ConstructorMutex);
                        
                    }
                }
                Monitor.Exit(SoNetBase.ConstructorMutex);
                // true: this wrapper created the native visitor itself.
                SetUnmanagedHandle(m__4_pointer, true);
                // Runs after the handle is stored, so any set-up that reads m_HandleContainer sees
                // the new native object.
                InitializeManagedFields();
                m__6__initStatus = true;
            }
            finally
            {
                if (!(m__6__initStatus))
                {
                    // On failure, cleanup goes through the base class, which suppresses
                    // finalization and calls Dispose(false).
                    base.ExceptionCleanupDestructOnly();
                    }
            }
        }
        ///<summary>
        ///Destructor.
        /// </summary>
        public void ExceptionCleanupDestructOnly()
        {
            // Finalization is suppressed before Dispose(false), so teardown is not repeated.
            System.GC.SuppressFinalize(this);
            this.Dispose(false);
        }
    }
}
