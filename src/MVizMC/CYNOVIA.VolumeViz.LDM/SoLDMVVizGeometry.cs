/*
 * Wraps a native LDM geometry collector. BeginCollectingGeometry, AddGeometry,
 * EndCollectingGeometry and AssignTilePriority each read the native pointer and forward to the
 * native method of the same name. The wrapper keeps no state between these calls and enforces no
 * order among them. A SoLDMGeomElement can be built from an instance of this class. The public
 * constructor allocates and owns a native collector under SoNetBase.ConstructorMutex; the pointer
 * constructor adopts one.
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
    using CYNOVIA.VolumeViz.Exceptions;
    unsafe public class SoLDMVVizGeometry  : CYNOVIA.LDM.SoLDMLargeDataManagement
    {
        unsafe protected void InitializeManagedFields()
        {
            base.InitializeManagedFields();
        }
        unsafe public void EndCollectingGeometry()
        {
            IntPtr m__3__ptr;
            m__3__ptr = m_HandleContainer.Handle;
            // Forwards with only the native pointer; nothing is cached on the managed side.
            global::SoLDMVVizGeometry.EndCollectingGeometry((global::SoLDMVVizGeometry*) m__3__ptr.ToPointer());
            
        }
        
        unsafe public void AddGeometry(CYNOVIA.Inventor.Actions.SoAction action, CYNOVIA.Inventor.Nodes.SoNode node)
        {
            IntPtr m__3__ptr;
            IntPtr m__3__ptr2;
            IntPtr m__3__ptr3;
            // The action and node handles are resolved first. The native call takes this object's
            // own pointer first, then the action, then the node.
            m__3__ptr = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(action);
            m__3__ptr3 = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(node);
            
            m__3__ptr2 = m_HandleContainer.Handle;
            global::SoLDMVVizGeometry.AddGeometry((global::SoLDMVVizGeometry*) m__3__ptr2.ToPointer(), (global::SoAction*) m__3__ptr.ToPointer(), (global::SoNode*) m__3__ptr3.ToPointer());
            
        }
        unsafe public void AssignTilePriority()
        {
            IntPtr m__3__ptr;
            m__3__ptr = m_HandleContainer.Handle;
            // Forwards with only the native pointer.
            global::SoLDMVVizGeometry.AssignTilePriority((global::SoLDMVVizGeometry*) m__3__ptr.ToPointer());
            
        }
        /// <summary>
        /// Constructor used internally by NETWrapper.
        /// </summary>
        protected internal SoLDMVVizGeometry(SoNetBase.ConstructorCommand c) : base(c)
        {
                }
        /// <summary>
        /// Constructor used internally by NETWrapper.
        /// </summary>
        protected internal SoLDMVVizGeometry(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
        
        {
            bool m__6__initStatus;
            m__6__initStatus = false;
            try
            {
                global::SoLDMVVizGeometry* m__6__ptr;
                IntPtr m__3__ptr;
                
                        m__6__ptr = (global::SoLDMVVizGeometry*) (obj).ToPointer();
                        m__3__ptr = new System.IntPtr(m__6__ptr);
                        // false: this wrapper does not own the adopted collector.
                        SetUnmanagedHandle(m__3__ptr, false);
                        
                            InitializeManagedFields();
                
                m__6__initStatus = true;
            }
            finally
            {
                if (!(m__6__initStatus))
                {
                    // Adoption failures go through the base class's Dispose-based cleanup.
                    base.ExceptionCleanupDestructOnly();
                    }
            }
        }
        /// <summary>
        ///Constructor.
        ///</summary>
        public SoLDMVVizGeometry() : base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool m__6__initStatus;
            m__6__initStatus = false;
            try
            {
                global::SoLDMVVizGeometry* m__3__ptr;
                System.IntPtr m__4_pointer;
                // The lock covers allocation and native construction. Which Exit releases it
                // depends on whether construction threw.
                Monitor.Enter(SoNetBase.ConstructorMutex);
                // This pointer is the storage passed to the native @new below.
                m__3__ptr = (global::SoLDMVVizGeometry*) Global.@new(0x60);
                bool m__5__dispose = false;
                try
                {
                    // A null allocation binds the wrapper to IntPtr.Zero instead of throwing.
                    if (m__3__ptr != null)
                    {
                        
                        
                        m__4_pointer = new System.IntPtr(global::SoLDMVVizGeometry.@new(m__3__ptr));
                        m__5__dispose = true;
                    } else {
                        m__4_pointer = IntPtr.Zero;
                        m__5__dispose = true;
                    }
                }
                finally
                {
                    // Only when the native @new threw: the storage is deleted and the lock
                    // released before the exception propagates.
                    if (!(m__5__dispose))
                    {
                        Global.delete((void*)m__3__ptr);
                        Monitor.Exit(SoNetBase.ConstructorMutex);
                        
                    }
                }
                Monitor.Exit(SoNetBase.ConstructorMutex);
                // true: the collector was created here, so this wrapper owns it.
                SetUnmanagedHandle(m__4_pointer, true);
                // Runs after the handle is set, so any field set-up that reads m_HandleContainer
                // addresses the new object.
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
        unsafe public void BeginCollectingGeometry()
        {
            IntPtr m__3__ptr;
            m__3__ptr = m_HandleContainer.Handle;
            // Forwards with only the native pointer.
            global::SoLDMVVizGeometry.BeginCollectingGeometry((global::SoLDMVVizGeometry*) m__3__ptr.ToPointer());
            
        }
        ///<summary>
        ///Destructor.
        /// </summary>
        public void ExceptionCleanupDestructOnly()
        {
            System.GC.SuppressFinalize(this);
            // Finalization is suppressed before Dispose(false), so cleanup runs once.
            this.Dispose(false);
        }
    }
}
