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
    using CYNOVIA.VolumeViz.Nodes;
    using CYNOVIA.VolumeViz.Exceptions;
    unsafe public partial class SoLDMTileManager  : SoLDMLargeDataManagement
    {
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
                          m_customTileManager = null;
                        global::SoLDMTileManager* m__6__ptr;
                IntPtr m__3__ptr;
                
                        m__6__ptr = (global::SoLDMTileManager*) (obj).ToPointer();
                        m__3__ptr = new System.IntPtr(m__6__ptr);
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
            RegisterVolumeData(vd, false);

        }


        ///<summary>
        ///Destructor.
        /// </summary>
        public void ExceptionCleanupDestructOnly()
        {
            System.GC.SuppressFinalize(this);
            this.Dispose(false);
        }
        
        unsafe public class LDMSliceAccessor  : SoNetBase 
        {
            private global::SoLDMTileManager.LDMSliceAccessor.CustomLDMSliceAccessor* m_customLDMSliceAccessor;
            private GCHandle m_gch;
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
                            SetUnmanagedHandle(m__3__ptr, false);
                    
                    m__6__initStatus = true;
                }
                finally
                {
                    if (!(m__6__initStatus))
                    {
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
