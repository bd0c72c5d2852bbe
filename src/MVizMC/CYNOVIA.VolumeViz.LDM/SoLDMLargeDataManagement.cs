/*
 * Base wrapper for the LDM management classes; the node-front manager and the tile visitor derive
 * from it. The public constructor allocates and constructs a native object while holding
 * SoNetBase.ConstructorMutex, and the wrapper owns that object. The pointer constructor adopts an
 * existing native object without owning it. A failure in either constructor ends in
 * ExceptionCleanupDestructNative.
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
    public unsafe class SoLDMLargeDataManagement  : SoNetBase
    {
        /// <summary>
        /// Empty here. Derived classes call base.InitializeManagedFields() from their own versions,
        /// so this method must remain present.
        /// </summary>
        protected void InitializeManagedFields()
        {
        }
        /// <summary>
        /// Constructor used internally by NETWrapper.
        /// </summary>
        protected internal SoLDMLargeDataManagement(SoNetBase.ConstructorCommand c) : base(c)
        {
                }
        /// <summary>
        /// Constructor used internally by NETWrapper.
        /// </summary>
        protected internal SoLDMLargeDataManagement(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
        
        {
            bool m__6__initStatus;
            m__6__initStatus = false;
            try
            {
                global::SoLDMLargeDataManagement* m__6__ptr;
                IntPtr m__3__ptr;
                
                        m__6__ptr = (global::SoLDMLargeDataManagement*) (obj).ToPointer();
                        m__3__ptr = new System.IntPtr(m__6__ptr);
                        // false: the adopted native object was not allocated by this wrapper.
                        SetUnmanagedHandle(m__3__ptr, false);
                
                m__6__initStatus = true;
            }
            finally
            {
                if (!(m__6__initStatus))
                {
                    // Only reached when SetUnmanagedHandle or the pointer cast threw.
                    ExceptionCleanupDestructNative();
                    }
            }
        }
        ///<summary>
        ///Constructor.
        ///</summary>
        public SoLDMLargeDataManagement() : base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool m__6__initStatus;
            m__6__initStatus = false;
            try
            {
                global::SoLDMLargeDataManagement* m__3__ptr;
                System.IntPtr m__4_pointer;
                // The lock is held across allocation and native construction. On the normal path
                // it is released by the Exit that follows the try/finally.
                Monitor.Enter(SoNetBase.ConstructorMutex);
                m__3__ptr = (global::SoLDMLargeDataManagement*) Global.@new(8);
                bool m__5__dispose = false;
                try
                {
                    // On a null allocation, no native constructor runs and the wrapper ends up
                    // bound to IntPtr.Zero.
                    if (m__3__ptr != null)
                    {
                        
                        
                        m__4_pointer = new System.IntPtr(global::SoLDMLargeDataManagement.@new(m__3__ptr));
                        m__5__dispose = true;
                    } else {
                        m__4_pointer = IntPtr.Zero;
                        m__5__dispose = true;
                    }
                }
                finally
                {
                    // The flag stays false only when the native @new threw. The raw storage is
                    // then deleted and the lock released, and the exception skips the Exit below.
                    if (!(m__5__dispose))
                    {
                        Global.delete((void*)m__3__ptr);
                        Monitor.Exit(SoNetBase.ConstructorMutex);
                        
                    }
                }
                Monitor.Exit(SoNetBase.ConstructorMutex);
                // true: this wrapper allocated the native object itself.
                SetUnmanagedHandle(m__4_pointer, true);
                m__6__initStatus = true;
            }
            finally
            {
                if (!(m__6__initStatus))
                {
                    // Covers any failure after the lock section, including one raised by
                    // SetUnmanagedHandle.
                    ExceptionCleanupDestructNative();
                    }
            }
        }
        /// <summary>
        ///Destructor.
        /// </summary>
        public void ExceptionCleanupDestructOnly()
        {
            // Finalization is suppressed before Dispose(false) so that teardown happens once.
            System.GC.SuppressFinalize(this);
            this.Dispose(false);
        }
    }
}
