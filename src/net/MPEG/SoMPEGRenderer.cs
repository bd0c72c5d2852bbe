/*
 * Wraps a native MPEG recorder and a frame-by-frame subclass. Most methods turn the stored handle
 * into a native pointer and forward setters and queries: compression rate, bit rate, frame rate,
 * colour components, and opening and closing the file; the subclass adds RecordFrame. Through a
 * GCHandle, the renderer keeps the last render action it was given reachable by the GC. That
 * handle is freed when a new action is set or when the renderer is disposed. Disposal also
 * schedules deletion of the native object through a static delegate.
 */
namespace CYNOVIA.Inventor.MPEG
{
    using System;	
    using CYNOVIA.Inventor;	
    using CYNOVIA.Inventor.Actions;	
    using CYNOVIA.Inventor.Semantic;	
    using CYNOVIA.Inventor.MPEG;	
    using System.Runtime.InteropServices;	
    using CYNOVIA.Inventor;

    public partial class SoMPEGRenderer : SoNetBase
    {
        /// <summary>
        /// SetComponents passes these values, 1 to 4, to the native side as int, and GetComponents
        /// casts the returned int back; a native value outside that range still casts, to an
        /// unnamed enum value.
        /// </summary>
        public enum Components {
            LUMINANCE = 1,
            LUMINANCE_TRANSPARENCY = 2,
            RGB = 3,
            RGB_TRANSPARENCY = 4,
        }

        /// <summary>
        /// A default GCHandle means no action is held, so IsAllocated tells whether there is one to
        /// free.
        /// </summary>
        private GCHandle m_setGLRenderAction_ra_StrongReference = default(GCHandle);

        /// <summary>
        /// Static, so the delegate handed to PanObjectManager.ScheduleDelete stays referenced for
        /// the lifetime of the type.
        /// </summary>
        protected static SoNetBase.DeleteDelegate deleteDelegate = new SoNetBase.DeleteDelegate(SoMPEGRenderer.SoMPEGRendererDelete);

        protected override void DisposeInternal(bool disposingManaged)
        {
            // This block is skipped when m_hasDispose is already set.
            if (!m_hasDispose)
            {
                // Releases the strong reference to the render action so it can be collected.
                if (m_setGLRenderAction_ra_StrongReference.IsAllocated) {
                    m_setGLRenderAction_ra_StrongReference.Free();
                }

                // Deletion is only scheduled, not done here, and only when this wrapper is flagged
                // to delete its native object and the handle is non-zero.
                if ((m_deleteUnmanagedWhenDisposing && (m_HandleContainer.Handle != System.IntPtr.Zero)))
                {
                    PanObjectManager.ScheduleDelete(CYNOVIA.Inventor.MPEG.SoMPEGRenderer.deleteDelegate, this.m_HandleContainer, this.GetType());
                }
            }

            // The base disposal runs whether or not the guarded block ran.
            base.DisposeInternal(disposingManaged);
        }

        /// <summary>
        /// Converts the handle to a raw pointer and passes it to Module1.delete; this is the target
        /// of deleteDelegate.
        /// </summary>
        protected static unsafe void SoMPEGRendererDelete(System.IntPtr handle) { Module1.delete(handle.ToPointer()); }

        protected void InitializeManagedFields()
        {
        }

        public void SetCompressionRate(float value)
        {
            unsafe
            {
                global::SoMPEGRenderer.SetCompressionRate(((global::SoMPEGRenderer*)((IntPtr)(m_HandleContainer.Handle))), value);
            }
        }

        public float GetCompressionRate(
        )
        {
            float result;
            unsafe
            {
                result = global::SoMPEGRenderer.GetCompressionRate(((global::SoMPEGRenderer*)((IntPtr)(m_HandleContainer.Handle))));
            }

            return result;
        }

        public void SetBitPerSec(float mbps)
        {
            unsafe
            {
                global::SoMPEGRenderer.SetBitPerSec(((global::SoMPEGRenderer*)((IntPtr)(m_HandleContainer.Handle))), mbps);
            }
        }

        public void SetGLRenderAction(SoGLRenderAction ra)
        {
            unsafe
            {
                // Any previously held action is freed first, so at most one is held. Passing null
                // frees the old handle and allocates no new one.
                if (this.m_setGLRenderAction_ra_StrongReference.IsAllocated) {
                    this.m_setGLRenderAction_ra_StrongReference.Free();
                }

                if (ra != null) {
                    this.m_setGLRenderAction_ra_StrongReference = GCHandle.Alloc(ra, GCHandleType.Normal);
                }

                // The native call is made whether or not ra is null.
                global::SoMPEGRenderer.SetGLRenderAction(((global::SoMPEGRenderer*)((IntPtr)(this.m_HandleContainer.Handle))), ((global::SoGLRenderAction*)((IntPtr)(GetUnmanagedHandle(ra)))));
            }
        }

        public bool OpenFile(string filename)
        {
            // Uses a default of 10000 for numFrames.
            return this.OpenFile(filename, 10000);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool OpenFile(string filename, uint numFrames)
        {
            // The native routine takes a char pointer, so the name is copied into an unmanaged
            // ANSI buffer.
            IntPtr name = Marshal.StringToHGlobalAnsi(filename);
            try
            {
                unsafe
                {
                    // Any non-zero native result maps to true.
                    return global::SoMPEGRenderer.OpenFile(((global::SoMPEGRenderer*)((IntPtr)(m_HandleContainer.Handle))), (sbyte*)name.ToPointer(), numFrames) != 0;
                }
            }
            finally
            {
                // The buffer is freed in finally, whether the native call returns or throws, so it
                // is valid only for the duration of that call.
                Marshal.FreeHGlobal(name);
            }
        }

        public void SetNumFramesPerSecond(float num)
        {
            unsafe
            {
                global::SoMPEGRenderer.SetNumFramesPerSecond(((global::SoMPEGRenderer*)((IntPtr)(m_HandleContainer.Handle))), num);
            }
        }

        public int GetNumFramesPerSecond(
        )
        {
            int result;
            unsafe
            {
                result = global::SoMPEGRenderer.GetNumFramesPerSecond(((global::SoMPEGRenderer*)((IntPtr)(m_HandleContainer.Handle))));
            }

            return result;
        }

        public void CloseFile()
        {
            unsafe
            {
                global::SoMPEGRenderer.CloseFile(((global::SoMPEGRenderer*)((IntPtr)(m_HandleContainer.Handle))));
            }
        }

        protected internal SoMPEGRenderer(SoNetBase.ConstructorCommand c)
                    : base(c)
        {
        }

        protected internal SoMPEGRenderer(IntPtr obj, SoNetBase.ConstructorCommand c)
                    : base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool ctorResult = false;
            try
            {
                unsafe
                {
                    // There is no InitializeManagedFields call here; this class's version is
                    // empty.
                    SetUnmanagedHandle(((IntPtr)((global::SoMPEGRenderer*)obj)), false);
                    ctorResult = true;
                }
            }
            finally
            {
                if (!ctorResult)
                {
                    ReleaseInstance();
                }
            }
        }

        public void SetComponents(Components components)
        {
            unsafe
            {
                // The enum is sent as its integer value, for example RGB_TRANSPARENCY as 4.
                global::SoMPEGRenderer.SetComponents(((global::SoMPEGRenderer*)((IntPtr)(m_HandleContainer.Handle))), (int)components);
            }
        }

        public Components GetComponents()
        {
            unsafe
            {
                return ((Components)(global::SoMPEGRenderer.GetComponents(((global::SoMPEGRenderer*)((IntPtr)(m_HandleContainer.Handle))))));
            }
        }

        public void ReleaseInstance()
        {
            GC.SuppressFinalize(this);
            this.FinalizeFailedConstruction();
        }

    }

    /// <summary>
    /// Adds RecordFrame to the renderer; both overloads forward a duration to the native frame
    /// recorder.
    /// </summary>
    public class SoMPEGFrameRenderer : SoMPEGRenderer
    {
        protected void InitializeManagedFields()
        {
            base.InitializeManagedFields();
        }

        public void RecordFrame()
        {
            unsafe
            {
                // The overload without an argument passes a duration of 0.
                global::SoMPEGFrameRenderer.RecordFrame(((global::SoMPEGFrameRenderer*)((IntPtr)(m_HandleContainer.Handle))), 0);
            }
        }

        public void RecordFrame(float duration)
        {
            unsafe
            {
                global::SoMPEGFrameRenderer.RecordFrame(((global::SoMPEGFrameRenderer*)((IntPtr)(m_HandleContainer.Handle))), duration);
            }
        }

        protected internal SoMPEGFrameRenderer(SoNetBase.ConstructorCommand c)
                    : base(c)
        {
        }

        protected internal SoMPEGFrameRenderer(IntPtr obj, SoNetBase.ConstructorCommand c)
                    : base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool ctorResult = false;
            try
            {
                unsafe
                {
                    SetUnmanagedHandle(((IntPtr)((global::SoMPEGFrameRenderer*)obj)), false);
                    // This reaches SoMPEGRenderer's InitializeManagedFields, which is empty.
                    base.InitializeManagedFields();
                    ctorResult = true;
                }
            }
            finally
            {
                if (!ctorResult)
                {
                    ReleaseInstance();
                }
            }
        }

        /// <summary>
        /// Declared with new to hide the base method; it performs the same two steps.
        /// </summary>
        public new void ReleaseInstance()
        {
            GC.SuppressFinalize(this);
            this.FinalizeFailedConstruction();
        }

    }
}
