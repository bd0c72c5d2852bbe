/*
 * Wraps a native LDM geometry element. It answers whether the element is fully transparent over a
 * value range and whether it is a volume, and reports its matrix and weight. Every query reads the
 * native pointer from m_HandleContainer and forwards. The public constructor builds and owns a new
 * native element from a SoLDMVVizGeometry while holding SoNetBase.ConstructorMutex. The pointer
 * constructor only adopts an existing element. Dispose drops the managed action reference before
 * handing over to the base class.
 */
namespace CYNOVIA.VolumeViz.LDM
{
    using System;
    using System.Runtime.InteropServices;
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
    public unsafe class SoLDMGeomElement  : SoNetBase
    {
        
        /// <summary>
        /// Managed reference to an action. Dispose clears it so this wrapper stops keeping that
        /// action reachable.
        /// </summary>
        private SoAction m_0_setGeometryActionStrongReference;
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposingManaged)
        {
            // The reference is cleared only while m_hasDispose is false. The base Dispose runs on
            // every call, whatever the flag.
            if ((m_hasDispose == false))
            {
                  m_0_setGeometryActionStrongReference = null;
            }
            base.Dispose(disposingManaged);
        }
        
        protected void InitializeManagedFields()
        {
        }
        [return: MarshalAs(UnmanagedType.U1)]
        unsafe public bool IsFullyTransparent(double min, double max)
        {
            bool returnValue;
            IntPtr m__3__ptr;
            m__3__ptr = m_HandleContainer.Handle;
            // The native result is turned into a managed bool. The MarshalAs U1 attribute makes
            // interop callers see it as a single byte.
            returnValue =  (global::SoLDMGeomElement.IsFullyTransparent((global::SoLDMGeomElement*) m__3__ptr.ToPointer(), min, max)?true:false);
            
            return returnValue;
        }
        [return: MarshalAs(UnmanagedType.U1)]
        unsafe public bool IsVolume()
        {
            bool returnValue;
            IntPtr m__3__ptr;
            m__3__ptr = m_HandleContainer.Handle;
            // Same forwarding as IsFullyTransparent, with no arguments besides the native pointer.
            returnValue =  (global::SoLDMGeomElement.IsVolume((global::SoLDMGeomElement*) m__3__ptr.ToPointer())?true:false);
            
            return returnValue;
        }
        /// <summary>
        /// Constructor used internally by NETWrapper.
        /// </summary>
        protected internal SoLDMGeomElement(SoNetBase.ConstructorCommand c) : base(c)
        {
                }
        /// <summary>
        /// Constructor used internally by NETWrapper.
        /// </summary>
        protected internal SoLDMGeomElement(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool m__6__initStatus;
            m__6__initStatus = false;
            try
            {
                global::SoLDMGeomElement* m__6__ptr;
                IntPtr m__3__ptr;
                
                    m__6__ptr = (global::SoLDMGeomElement*) (obj).ToPointer();
                    m__3__ptr = new System.IntPtr(m__6__ptr);
                    // false: the adopted native element is not owned by this wrapper, unlike the
                    // one built by the public constructor.
                    SetUnmanagedHandle(m__3__ptr, false);
                
                m__6__initStatus = true;
            }
            finally
            {
                if (!(m__6__initStatus))
                {
                    // When adoption throws, this calls ExceptionCleanupDestructNative, not the
                    // Dispose-based ExceptionCleanupDestructOnly used by the element wrappers.
                    ExceptionCleanupDestructNative();
                    }
            }
        }
        public SoLDMGeomElement(SoLDMVVizGeometry p0_Argument) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
 {
            bool m__6__initStatus;
            m__6__initStatus = false;
            try
            {
                global::SoLDMGeomElement* m__3__ptr;
                global::SoLDMGeomElement* m__4_ptr;
                IntPtr m__5_pointer;
                IntPtr m__7__p0_ptr;
                // The geometry handle is resolved before the constructor lock is taken, so the
                // locked section covers only allocation and native construction.
                m__7__p0_ptr = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(p0_Argument);
                // The lock is released in the outer finally, so an exception during allocation or
                // construction cannot leave it held.
                Monitor.Enter(SoNetBase.ConstructorMutex);
                try
                {
                // The pointer returned here is passed to the native @new below as the storage in
                // which the element is constructed.
                m__3__ptr = (global::SoLDMGeomElement*) Global.@new(0x1c0);
                bool m__6__dispose = false;
                try
                {
                    // A null allocation skips native construction and binds the wrapper to
                    // IntPtr.Zero instead of throwing.
                    if (m__3__ptr != null)
                    {
                        
                        
                        m__4_ptr = global::SoLDMGeomElement.@new((global::SoLDMGeomElement*) m__3__ptr, (global::SoLDMVVizGeometry*) m__7__p0_ptr.ToPointer());
                        m__5_pointer = new System.IntPtr(m__4_ptr);
                        // Set only after the native @new has returned. If that call threw, the
                        // flag is still false and the finally frees the raw storage.
                        m__6__dispose = true;
                    } else {
                        m__5_pointer = IntPtr.Zero;
                        m__6__dispose = true;
                    }
                }
                finally
                {
                    if (!(m__6__dispose))
                    {
                        
                        Global.delete((void*)m__3__ptr);
                    }
                }
                }
                finally
                {
                    Monitor.Exit(SoNetBase.ConstructorMutex);
                }
                // true: this wrapper created the native element, whereas the pointer constructor
                // passes false.
                SetUnmanagedHandle(m__5_pointer, true);
                m__6__initStatus = true;
            }
            finally
            {
                if (!(m__6__initStatus))
                {
                    // Covers failures after the locked section too, such as one thrown by
                    // SetUnmanagedHandle.
                    ExceptionCleanupDestructNative();
                }
            }
        }
        unsafe public CYNOVIA.Inventor.SbMatrix GetMatrix()
        {
            CYNOVIA.Inventor.SbMatrix returnValue;
            IntPtr m__3__ptr;
            m__3__ptr = m_HandleContainer.Handle;
            // SbMatrix.marshall builds the managed matrix from the native matrix pointer that
            // GetMatrix returns.
            returnValue =  CYNOVIA.Inventor.SbMatrix.marshall(new System.IntPtr((global::SbMatrix*) global::SoLDMGeomElement.GetMatrix((global::SoLDMGeomElement*) m__3__ptr.ToPointer())));
            
            return returnValue;
        }
        unsafe public float GetWeight()
        {
            float returnValue;
            IntPtr m__3__ptr;
            m__3__ptr = m_HandleContainer.Handle;
            // The native weight is cast to float before it is returned.
            returnValue =  (float) global::SoLDMGeomElement.GetWeight((global::SoLDMGeomElement*) m__3__ptr.ToPointer());
            
            return returnValue;
        }
        #region Destructors
        /// <summary>
        /// Destructor. Only call if you want object to be destructed before Garbage Collector does automatic destruction. 
        /// Use only in exceptional (such as out of memory) cases.
        /// </summary>
        public void ExceptionCleanupDestructOnly()
        {
            // Suppresses finalization and then runs Dispose(false), which clears the action
            // reference on first use.
            System.GC.SuppressFinalize(this);
            this.Dispose(false);
        }
        #endregion
    }
}
