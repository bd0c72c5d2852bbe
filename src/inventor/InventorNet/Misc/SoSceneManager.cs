/*
 * Wraps a native scene manager and routes its render callback back to managed delegates. Each
 * constructor path ends in ExtraConstructor, which roots the wrapper with a normal GCHandle; that
 * handle's pointer is what native code receives as callback data, and it keeps the wrapper alive
 * until disposal frees it. Only one of the two managed callback kinds is stored at a time, and
 * InvokeRenderCallback calls whichever is set. The other public methods read the native handle and
 * forward to private static wrappers, turning bools into 1 or 0 on the way in and marshalling
 * returned native pointers into managed values on the way out.
 */
namespace CYNOVIA.Inventor {
    using CYNOVIA.Inventor.Lists;
    using CYNOVIA.Inventor.Misc;
    using SbLinear;
    using System;
    using System.Runtime.InteropServices;

    public partial class SoSceneManager : SoNetBase {
        /// <summary>
        /// A normal handle to this object, allocated once per construction. While it exists the
        /// garbage collector keeps the wrapper, so native code can still call back with it; only a
        /// dispose with disposingManaged set releases it.
        /// </summary>
        protected GCHandle m_strongReference;
        /// <summary>
        /// After either SetRenderCallback overload runs, at most one of renderCB and
        /// renderUserDataCB is non-null.
        /// </summary>
        protected RenderCB renderCB;
        protected RenderUserDataCB renderUserDataCB;
        /// <summary>
        /// Passed back unchanged to renderUserDataCB and cleared whenever the plain callback is
        /// set.
        /// </summary>
        protected object renderUserData;

        /// <summary>
        /// Only the managed-dispose path frees the handle. As long as the handle exists the object
        /// stays reachable, so an explicit Dispose is what ends its lifetime.
        /// </summary>
        private void SoSceneManagerDispose([MarshalAs(UnmanagedType.U1)] bool disposingManaged) {
            if (disposingManaged) {
                m_strongReference.Free();
            }
        }

        /// <summary>
        /// Sets up the managed state that every constructor shares; the callback fields start null,
        /// so InvokeRenderCallback does nothing until a callback is set.
        /// </summary>
        private void ExtraConstructor() {
            GCHandle handle = GCHandle.Alloc(this, GCHandleType.Normal);
            this.m_strongReference = handle;
            this.renderCB = null;
            this.renderUserDataCB = null;
            this.renderUserData = null;
        }

        protected void InitializeManagedFields() {
        }

        /// <summary>
        /// The free is skipped once m_hasDispose is set, and the base cleanup runs in either case.
        /// </summary>
        protected override void DisposeInternal([MarshalAs(UnmanagedType.U1)] bool disposingManaged) {
            if (!m_hasDispose) {
                this.SoSceneManagerDispose(disposingManaged);
            }
            base.DisposeInternal(disposingManaged);
        }

        /// <summary>
        /// The base decides from c whether a native object is made; this constructor only adds the
        /// managed state and disposes the wrapper if that fails.
        /// </summary>
        protected internal SoSceneManager(ConstructorCommand c) : base(c) {
            bool flag = false;
            try {
                this.ExtraConstructor();
                flag = true;
            } finally {
                if (!flag) {
                    this.__Disposer();
                }
            }
        }

        /// <summary>
        /// Wraps an existing native manager without owning it, then roots the wrapper like every
        /// other path.
        /// </summary>
        protected internal unsafe SoSceneManager(IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.DontCreateInstance) {
            bool flag = false;
            try {
                void* managerPtr = obj.ToPointer();
                nint num = new IntPtr(managerPtr);
                base.SetUnmanagedHandle(num, false);
                this.ExtraConstructor();
                flag = true;
            } finally {
                if (!flag) {
                    this.__Disposer();
                }
            }
        }

        /// <summary>
        /// Creates and owns a new native manager through CommonConstructor.
        /// </summary>
        public SoSceneManager() : base(ConstructorCommand.DontCreateInstance) {
            bool flag = false;
            try {
                this.CommonConstructor(1);
                flag = true;
            } finally {
                if (!flag) {
                    this.__Disposer();
                }
            }
        }

        public unsafe uint GetRedrawPriority() {
            IntPtr ptr = m_HandleContainer.Handle;
            return GetRedrawPriority(ptr.ToPointer());
        }

        /// <summary>
        /// smoothing is sent as 1 or 0; numPasses is passed through unchanged.
        /// </summary>
        public unsafe void SetAntialiasing([MarshalAs(UnmanagedType.U1)] bool smoothing, int numPasses) {
            int num;
            if (smoothing) {
                num = 1;
            } else {
                num = 0;
            }
            IntPtr ptr = m_HandleContainer.Handle;
            SetAntialiasing(ptr.ToPointer(), num, numPasses);
        }

        public unsafe void SetRedrawPriority(uint priority) {
            IntPtr ptr = m_HandleContainer.Handle;
            SetRedrawPriority(ptr.ToPointer(), priority);
        }

        /// <summary>
        /// The native call returns a pointer to its size value, which marshall turns into a managed
        /// SbVec2s; GetSize and GetOrigin work the same way.
        /// </summary>
        public unsafe SbVec2s GetWindowSize() {
            IntPtr ptr = m_HandleContainer.Handle;
            IntPtr pVal = new IntPtr(GetWindowSize(ptr.ToPointer()));
            return SbVec2s.marshall(pVal);
        }

        public unsafe void ScheduleRedraw() {
            IntPtr ptr = m_HandleContainer.Handle;
            ScheduleRedraw(ptr.ToPointer());
        }

        public unsafe void Reinitialize() {
            IntPtr ptr = m_HandleContainer.Handle;
            Reinitialize(ptr.ToPointer());
        }

        public unsafe void SetBackgroundIndex(int index) {
            IntPtr ptr = m_HandleContainer.Handle;
            SetBackgroundIndex(ptr.ToPointer(), index);
        }

        /// <summary>
        /// Same pattern for the colour: a native pointer comes in and a managed SbColor goes out.
        /// </summary>
        public unsafe SbColor GetBackgroundColor() {
            IntPtr ptr = m_HandleContainer.Handle;
            IntPtr pVal = new IntPtr(GetBackgroundColor(ptr.ToPointer()));
            return SbColor.marshall(pVal);
        }

        public unsafe int GetBackgroundIndex() {
            IntPtr ptr = m_HandleContainer.Handle;
            return GetBackgroundIndex(ptr.ToPointer());
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsRGBMode() {
            IntPtr ptr = m_HandleContainer.Handle;
            // Any non-zero native result reads as true; IsAutoRedraw works the same way.
            return (IsRGBMode(ptr.ToPointer()) != 0);
        }

        public unsafe void SetRGBMode([MarshalAs(UnmanagedType.U1)] bool onOrOff) {
            int num;
            if (onOrOff) {
                num = 1;
            } else {
                num = 0;
            }
            IntPtr ptr = m_HandleContainer.Handle;
            SetRGBMode(ptr.ToPointer(), num);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsAutoRedraw() {
            IntPtr ptr = m_HandleContainer.Handle;
            return (IsAutoRedraw(ptr.ToPointer()) != 0);
        }

        public unsafe SbVec2s GetSize() {
            IntPtr ptr = m_HandleContainer.Handle;
            IntPtr pVal = new IntPtr(GetSize(ptr.ToPointer()));
            return SbVec2s.marshall(pVal);
        }

        public unsafe SbVec2s GetOrigin() {
            IntPtr ptr = m_HandleContainer.Handle;
            IntPtr pVal = new IntPtr(GetOrigin(ptr.ToPointer()));
            return SbVec2s.marshall(pVal);
        }

        /// <summary>
        /// The viewport region is marshalled from the native pointer in the same way.
        /// </summary>
        public unsafe SbViewportRegion GetViewportRegion() {
            IntPtr ptr = m_HandleContainer.Handle;
            IntPtr pVal = new IntPtr(GetViewportRegion(ptr.ToPointer()));
            return SbViewportRegion.marshall(pVal);
        }

        /// <summary>
        /// A null cb clears the native callback; otherwise native code receives this object's
        /// GCHandle pointer. The plain callback field is cleared so that InvokeRenderCallback uses
        /// this one.
        /// </summary>
        public void SetRenderCallback(RenderUserDataCB cb, object userData) {
            // Gives 1 for a null delegate, so setNull is true exactly when cb is null.
            byte num = (byte) ((cb == null) ? 1 : 0);
            this.SetNativeRenderCallback(num != 0);
            this.renderCB = null;
            this.renderUserDataCB = cb;
            this.renderUserData = userData;
        }

        /// <summary>
        /// Same steps for the plain callback, which also clears the user-data delegate and its
        /// data.
        /// </summary>
        public void SetRenderCallback(RenderCB cb) {
            byte num = (byte) ((cb == null) ? 1 : 0);
            this.SetNativeRenderCallback(num != 0);
            this.renderCB = cb;
            this.renderUserDataCB = null;
            this.renderUserData = null;
        }

        /// <summary>
        /// Checks renderCB first, then renderUserDataCB, and does nothing when neither is set. Each
        /// delegate is copied to a local before the null test, so the value that was tested is the
        /// value that gets called.
        /// </summary>
        internal void InvokeRenderCallback() {
            RenderCB renderCB = this.renderCB;
            if (renderCB != null) {
                renderCB(this);
            } else {
                RenderUserDataCB renderUserDataCB = this.renderUserDataCB;
                if (renderUserDataCB != null) {
                    renderUserDataCB(this, this.renderUserData);
                }
            }
        }

        /// <summary>
        /// Returns the fixed value 10000 without calling native code.
        /// </summary>
        public static uint GetDefaultRedrawPriority() {
            _ = SoNetBase.ConstructorMutex;
            return 10000;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool IsRealTimeUpdateEnabled() {
            _ = SoNetBase.ConstructorMutex;
            return (IsRealTimeUpdateEnabledNative() != 0);
        }

        /// <summary>
        /// flag is sent as 1 when true and 0 otherwise; the call takes no manager handle and is not
        /// tied to an instance.
        /// </summary>
        public static void EnableRealTimeUpdate([MarshalAs(UnmanagedType.U1)] bool flag) {
            _ = SoNetBase.ConstructorMutex;
            int num = 0;
            if (flag) {
                num = 1;
            }
            EnableRealTimeUpdate(num);
        }

        // the native scene manager, under the names that this class calls it by
        private unsafe void CommonConstructor(int nb) {
            // Passes 1 to the native constructor, attaches the result with ownership true, then
            // adds the managed state.
            _ = SoNetBase.ConstructorMutex;
            base.SetUnmanagedHandle(new IntPtr(Module1.SoSceneManager_ctor(nb)), true);
            this.ExtraConstructor();
        }

        // the native side calls back Module1.marshal_cb_scene_manager_render_callback with this object's strong reference
        private unsafe void SetNativeRenderCallback([MarshalAs(UnmanagedType.U1)] bool setNull) {
            // setNull selects a null data pointer; otherwise GCHandle.ToIntPtr turns the strong
            // reference into the pointer that native code later hands back.
            Module1.SoSceneManager_setRenderCallback((global::SoSceneManager*)m_HandleContainer.Handle.ToPointer(), null, setNull ? null : GCHandle.ToIntPtr(m_strongReference).ToPointer());
        }

        /// <summary>
        /// Each of these private statics casts the untyped handle to the native type and forwards
        /// one call, with no checks of its own.
        /// </summary>
        private static unsafe uint GetRedrawPriority(void* mgr) { return Module1.SoSceneManager_getRedrawPriority((global::SoSceneManager*)mgr); }
        private static unsafe void SetAntialiasing(void* mgr, int smoothing, int numPasses) { Module1.SoSceneManager_setAntialiasing((global::SoSceneManager*)mgr, smoothing, numPasses); }
        private static unsafe void SetRedrawPriority(void* mgr, uint priority) { Module1.SoSceneManager_setRedrawPriority((global::SoSceneManager*)mgr, priority); }
        private static unsafe global::SbVec2s* GetWindowSize(void* mgr) { return Module1.SoSceneManager_getWindowSize((global::SoSceneManager*)mgr); }
        private static unsafe void ScheduleRedraw(void* mgr) { Module1.SoSceneManager_scheduleRedraw((global::SoSceneManager*)mgr); }
        private static unsafe void Reinitialize(void* mgr) { Module1.SoSceneManager_reinitialize((global::SoSceneManager*)mgr); }
        private static unsafe void SetBackgroundIndex(void* mgr, int index) { Module1.SoSceneManager_setBackgroundIndex((global::SoSceneManager*)mgr, index); }
        private static unsafe global::SbColor* GetBackgroundColor(void* mgr) { return Module1.SoSceneManager_getBackgroundColor((global::SoSceneManager*)mgr); }
        private static unsafe int GetBackgroundIndex(void* mgr) { return Module1.SoSceneManager_getBackgroundIndex((global::SoSceneManager*)mgr); }
        private static unsafe int IsRGBMode(void* mgr) { return Module1.SoSceneManager_isRGBMode((global::SoSceneManager*)mgr); }
        private static unsafe void SetRGBMode(void* mgr, int onOrOff) { Module1.SoSceneManager_setRGBMode((global::SoSceneManager*)mgr, onOrOff); }
        private static unsafe int IsAutoRedraw(void* mgr) { return Module1.SoSceneManager_isAutoRedraw((global::SoSceneManager*)mgr); }
        private static unsafe global::SbVec2s* GetSize(void* mgr) { return Module1.SoSceneManager_getSize((global::SoSceneManager*)mgr); }
        private static unsafe global::SbVec2s* GetOrigin(void* mgr) { return Module1.SoSceneManager_getOrigin((global::SoSceneManager*)mgr); }
        private static unsafe global::SbViewportRegion* GetViewportRegion(void* mgr) { return Module1.SoSceneManager_getViewportRegion((global::SoSceneManager*)mgr); }
        private static int IsRealTimeUpdateEnabledNative() { return Module1.SoSceneManager_isRealTimeUpdateEnabled(); }
        private static void EnableRealTimeUpdate(int flag) { Module1.SoSceneManager_enableRealTimeUpdate(flag); }

        /// <summary>
        /// Callback that receives only the manager.
        /// </summary>
        public delegate void RenderCB(SoSceneManager mgr);

        /// <summary>
        /// Callback that also receives the object given to SetRenderCallback.
        /// </summary>
        public delegate void RenderUserDataCB(SoSceneManager mgr, object userData);
    }
}
