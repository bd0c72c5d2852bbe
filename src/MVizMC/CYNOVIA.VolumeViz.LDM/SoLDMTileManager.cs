/*
 * Managed tile manager over the native SoLDMTileManager. Each public virtual forwards to a Module1
 * function, passing the native pointer from m_HandleContainer and converting bools to 0 or 1. A
 * derived class can therefore override one step and still reach the toolkit's behaviour through
 * base. GetLdmSliceAccessor hands back the nested LDMSliceAccessor wrapper for a native slice
 * accessor, looked up through PanObjectManager. Both classes keep a pointer to a custom native
 * counterpart and a GCHandle; the constructors here set that pointer to null.
 */
namespace CYNOVIA.LDM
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
    unsafe public partial class SoLDMTileManager  : CYNOVIA.LDM.SoLDMLargeDataManagement
    {
        /// <summary>
        /// Both constructors here set this to null.
        /// </summary>
        private global::SoLDMTileManager.SoCustomLDMTileManager* m_customTileManager;
        private GCHandle m_gch;
        /// <summary>
        /// Constructor used internally by NETWrapper.
        /// </summary>
        protected internal SoLDMTileManager(SoNetBase.ConstructorCommand c) : base(c)
        {
                       m_customTileManager = null;
        }
        /// <summary>
        /// Constructor used internally by NETWrapper.
        /// </summary>
        protected internal SoLDMTileManager(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
        
        {
            bool m__6__initStatus;
            m__6__initStatus = false;
            try
            {
                          // Cleared before the handle is bound, so a failure partway still leaves
                          // the field null.
                          m_customTileManager = null;
                        global::SoLDMTileManager* m__6__ptr;
                IntPtr m__3__ptr;
                
                        m__6__ptr = (global::SoLDMTileManager*) (obj).ToPointer();
                        m__3__ptr = new System.IntPtr(m__6__ptr);
                        // false: this wrapper does not own the adopted native tile manager.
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
        public virtual void RegisterVolumeData(SoVolumeData vd)
        {
            // Delegates to the two-argument overload with false. Because that overload is virtual,
            // an override of it also receives calls made through this one.
            RegisterVolumeData(vd, false);

        }

        // The native tile manager of a caller's own tile manager: its virtuals call the managed one back
        // (Module1.TileManager*, marshal_cb_*), which read its GCHandle at +8.
        internal struct SoCustomLDMTileManager { }

        // The toolkit's SoLDMTileManager virtuals that the native tile manager calls back; a tile manager
        // overrides them, these run the toolkit's own.
        public virtual void RegisterVolumeData(SoVolumeData vd, [MarshalAs(UnmanagedType.U1)] bool isDataTextureOn)
        {
            // The volume data wrapper is resolved to its native handle, and the flag is sent as 1
            // or 0.
            Module1.SoLDMTileManager_registerVolumeData((global::SoLDMTileManager*)m_HandleContainer.Handle.ToPointer(), (global::SoVolumeData*)GetUnmanagedHandle(vd).ToPointer(), isDataTextureOn ? 1 : 0);
        }

        public virtual LDMSliceAccessor GetLdmSliceAccessor(ushort volumeDataId)
        {
            global::SoLDMTileManager.LDMSliceAccessor* sliceAccessor = Module1.SoLDMTileManager_getLdmSliceAccessor((global::SoLDMTileManager*)m_HandleContainer.Handle.ToPointer(), volumeDataId);
            // A null native accessor gives null. Otherwise the managed wrapper for that pointer
            // comes from PanObjectManager as an LDMSliceAccessor.
            return sliceAccessor == null ? null : (LDMSliceAccessor)PanObjectManager.GetManagedObjectFor(new IntPtr(sliceAccessor), typeof(LDMSliceAccessor));
        }

        public virtual void NotifyDataAvailable()
        {
            Module1.SoLDMTileManager_notifyDataAvailable((global::SoLDMTileManager*)m_HandleContainer.Handle.ToPointer());
        }

        public virtual void ResourceChangeNotify()
        {
            Module1.SoLDMTileManager_resourceChangeNotify((global::SoLDMTileManager*)m_HandleContainer.Handle.ToPointer());
        }

        public virtual void SetAllowLoading([MarshalAs(UnmanagedType.U1)] bool allowLoad)
        {
            // true is sent as 1 and false as 0.
            Module1.SoLDMTileManager_setAllowLoading((global::SoLDMTileManager*)m_HandleContainer.Handle.ToPointer(), allowLoad ? 1 : 0);
        }

        public virtual void ResetWeights()
        {
            Module1.SoLDMTileManager_resetWeights((global::SoLDMTileManager*)m_HandleContainer.Handle.ToPointer());
        }

        public virtual void UpdateRegions(SbBox3i32[] regions)
        {
            // fixed pins the array for the duration of the native call, and regions.Length is
            // passed as the count. An empty array gives a null pointer with count 0. A null array
            // throws NullReferenceException at regions.Length.
            fixed (SbBox3i32* region = regions)
                Module1.SoLDMTileManager_updateRegions((global::SoLDMTileManager*)m_HandleContainer.Handle.ToPointer(), (global::SbBox3i32*)region, regions.Length);
        }

        public virtual int GetMemoryUsed()
        {
            // Returns the native figure as an int, with no conversion.
            return Module1.SoLDMTileManager_getMemoryUsed((global::SoLDMTileManager*)m_HandleContainer.Handle.ToPointer());
        }

        public virtual void FlushTilesOfRes(int resolution)
        {
            // The resolution number is passed through unchecked.
            Module1.SoLDMTileManager_flushTilesOfRes((global::SoLDMTileManager*)m_HandleContainer.Handle.ToPointer(), resolution);
        }

        public virtual void StartNumDataNotify(int id, int entry)
        {
            Module1.SoLDMTileManager_startNumDataNotify((global::SoLDMTileManager*)m_HandleContainer.Handle.ToPointer(), id, entry);
        }

        public virtual void EndNumDataNotify([MarshalAs(UnmanagedType.U1)] bool isAdded, [MarshalAs(UnmanagedType.U1)] bool sync, [MarshalAs(UnmanagedType.U1)] bool shouldInit)
        {
            // Each of the three flags becomes 0 or 1 and is passed in the same order.
            Module1.SoLDMTileManager_endNumDataNotify((global::SoLDMTileManager*)m_HandleContainer.Handle.ToPointer(), isAdded ? 1 : 0, sync ? 1 : 0, shouldInit ? 1 : 0);
        }

        public virtual void StartTransaction()
        {
            // Only forwards. No managed state records whether a transaction is open, so
            // StartTransaction and EndTransaction are not checked against each other here.
            Module1.SoLDMTileManager_startTransaction((global::SoLDMTileManager*)m_HandleContainer.Handle.ToPointer());
        }

        public virtual void EndTransaction()
        {
            Module1.SoLDMTileManager_endTransaction((global::SoLDMTileManager*)m_HandleContainer.Handle.ToPointer());
        }

        public virtual void NotifyDataChange(SbBox3i32[] regions)
        {
            // Same pinning and count rules as UpdateRegions, including the null and empty array
            // cases.
            fixed (SbBox3i32* region = regions)
                Module1.SoLDMTileManager_notifyDataChange((global::SoLDMTileManager*)m_HandleContainer.Handle.ToPointer(), (global::SbBox3i32*)region, regions.Length);
        }


        ///<summary>
        ///Destructor.
        /// </summary>
        public void ExceptionCleanupDestructOnly()
        {
            // Finalization is suppressed before Dispose(false), so teardown runs once.
            System.GC.SuppressFinalize(this);
            this.Dispose(false);
        }
        
        /// <summary>
        /// Wraps a native slice accessor. Instances come either from GetLdmSliceAccessor or from
        /// adopting a native pointer.
        /// </summary>
        unsafe public class LDMSliceAccessor  : SoNetBase 
        {
            /// <summary>
            /// Both constructors set this to null.
            /// </summary>
            private global::SoLDMTileManager.LDMSliceAccessor.CustomLDMSliceAccessor* m_customLDMSliceAccessor;
            private GCHandle m_gch;

            // The native slice accessor of a caller's own slice accessor, its GCHandle at +4 (Module1.SliceAccessor*).
            internal struct CustomLDMSliceAccessor { }

            public virtual void ReleaseOrthoSliceBuffer(SbNativeByteArray buffer)
            {
                // The native release receives the value returned by buffer.At(0, 1), not the
                // managed SbNativeByteArray itself.
                Module1.SoLDMTileManager_LDMSliceAccessor_releaseOrthoSliceBuffer((global::SoLDMTileManager.LDMSliceAccessor*)m_HandleContainer.Handle.ToPointer(), buffer.At(0, 1));
            }
            /// <summary>
            /// Constructor used internally by NETWrapper.
            /// </summary>
            protected internal LDMSliceAccessor(SoNetBase.ConstructorCommand c) : base(c)
            {
                m_customLDMSliceAccessor = null;
            }        
            /// <summary>
            /// Constructor used internally by NETWrapper.
            /// </summary>
            protected internal LDMSliceAccessor(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
            
            {
                bool m__6__initStatus;
                m__6__initStatus = false;
                try
                {
                            m_customLDMSliceAccessor = null;
                            global::SoLDMTileManager.LDMSliceAccessor* m__6__ptr;
                    IntPtr m__3__ptr;
                    
                            m__6__ptr = (global::SoLDMTileManager.LDMSliceAccessor*) (obj).ToPointer();
                            m__3__ptr = new System.IntPtr(m__6__ptr);
                            // false: the accessor is adopted, not allocated by this wrapper.
                            SetUnmanagedHandle(m__3__ptr, false);
                    
                    m__6__initStatus = true;
                }
                finally
                {
                    if (!(m__6__initStatus))
                    {
                        // If adoption throws, the native side is cleaned up through
                        // ExceptionCleanupDestructNative.
                        ExceptionCleanupDestructNative();
                        }
                }
            }
            /// <summary>
            ///Destructor.
            /// </summary>
            public void ExceptionCleanupDestructOnly()
            {
                System.GC.SuppressFinalize(this);
                this.Dispose(false);
            }
        }
    }
}
