/*
 * Wraps a native non-linear data mapping and holds three managed delegates that map a value to an
 * RGB color, a float array or a transparency. The internal Invoke methods call these delegates
 * directly. Setting a native handle clears the delegates and registers a weak GCHandle to this
 * object with PanReferenceManager. Disposal passes 0 to three Module1 functions, then unregisters
 * and frees that handle. Both registration and removal hold the PanReferenceManager.Instance lock.
 */
namespace CYNOVIA.MeshViz.Graph
{
    using CYNOVIA.Inventor;
    using System;
    using System.Runtime.InteropServices;
    using System.Threading;

    public class PbNonLinearDataMapping : PbDataMapping
    {
        /// <summary>
        /// These protected delegate fields can be assigned only from this class or a subclass. They
        /// are reset to null each time a native handle is set.
        /// </summary>
        protected PbNonLinearDataMapping.RGBMapping m_RGBMapping;
        protected PbNonLinearDataMapping.HLSMapping m_HLSMapping;
        protected PbNonLinearDataMapping.TransparencyMapping m_transparencyMapping;
        protected GCHandle m_weakReference;

        protected new void InitializeManagedFields()
        {
            base.InitializeManagedFields();
        }

        protected internal PbNonLinearDataMapping(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(c)
        {
        }

        protected internal unsafe PbNonLinearDataMapping(IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool flag = false;
            try
            {
                global::PbNonLinearDataMapping* wwptr = (global::PbNonLinearDataMapping*) obj.ToPointer();
                IntPtr handle = new IntPtr((void*) wwptr);
                base.SetUnmanagedHandle(handle, false);
                this.InitializeManagedFields();
                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    this.Dispose();
                }
            }
        }

        /// <summary>
        /// Calls m_RGBMapping directly, so it must be assigned first. A null delegate throws
        /// NullReferenceException here, and the same holds for the other two Invoke methods.
        /// </summary>
        internal CYNOVIA.Inventor.SbColor InvokeRGBMapping(float value)
        {
            return this.m_RGBMapping(value);
        }

        internal float[] InvokeHLSMapping(float value)
        {
            return this.m_HLSMapping(value);
        }

        internal float InvokeTransparencyMapping(float value)
        {
            return this.m_transparencyMapping(value);
        }

        /// <summary>
        /// WeakTrackResurrection lets the handle follow this object through finalization without
        /// keeping it alive. Its IntPtr form is the value given to PanReferenceManager, and
        /// DisposeInternal removes that same value.
        /// </summary>
        protected override void OnUnmanagedHandleSet()
        {
            this.m_RGBMapping = null;
            this.m_HLSMapping = null;
            this.m_transparencyMapping = null;
            Monitor.Enter(PanReferenceManager.Instance);
            GCHandle handle = GCHandle.Alloc(this, GCHandleType.WeakTrackResurrection);
            this.m_weakReference = handle;
            IntPtr obj = GCHandle.ToIntPtr(this.m_weakReference);
            PanReferenceManager.Instance.AddWeakReference(obj);
            Monitor.Exit(PanReferenceManager.Instance);
            base.OnUnmanagedHandleSet();
        }

        /// <summary>
        /// Does nothing once m_hasDispose is true. The handle is removed from the manager before
        /// Free, because GCHandle.ToIntPtr needs a handle that is still allocated.
        /// </summary>
        protected override unsafe void DisposeInternal([MarshalAs(UnmanagedType.U1)] bool disposingManaged)
        {
            if (!this.m_hasDispose)
            {
                global::PbNonLinearDataMapping* pData;
                IntPtr handle = base.m_HandleContainer.Handle;
                pData = (global::PbNonLinearDataMapping*) handle.ToPointer();
                Module1.adnh(pData, 0);
                Module1.adng(pData, 0);
                Module1.adni(pData, 0);
                Monitor.Enter(PanReferenceManager.Instance);
                IntPtr ptr3 = GCHandle.ToIntPtr(this.m_weakReference);
                PanReferenceManager.Instance.RemoveWeakReference(ptr3);
                this.m_weakReference.Free();
                Monitor.Exit(PanReferenceManager.Instance);
                base.DisposeInternal(disposingManaged);
            }
        }

        public void SuppressFinalization()
        {
            GC.SuppressFinalize(this);
        }

        public delegate float[] HLSMapping(float value);

        public delegate CYNOVIA.Inventor.SbColor RGBMapping(float value);

        public delegate float TransparencyMapping(float value);
    }
}
