namespace CYNOVIA.Inventor.Win
{
using System;
using System.Runtime.InteropServices;
using System.Threading;
using CYNOVIA.Inventor.Nodes;
using CYNOVIA.Inventor.Actions;
using CYNOVIA.Inventor.Events;
using CYNOVIA.Inventor;


    #region Managed Class Definition
    
    
    //****************************************************
    // Class SoWinRenderArea
    //****************************************************
    
    /// <summary>
    /// Provides a SoRenderArea class for the Microsoft Windows interface toolkit.
    /// </summary>
    /// <remarks>
    /// SoWinRenderArea provides a SoRenderArea class for Microsoft Windows interface
    /// toolkit.
    /// SoWinRenderArea uses two SoSceneManager instances: one the standard
    /// scene manager and the second for rendering an overlay scene.
    /// </remarks>
    public partial class SoWinRenderArea:SoWinGLWidget
    {
        #region Fields
        
        /// <summary>
        /// These Normal handles are allocated only while a non-null object is set through the
        /// matching setter, and DisposeInternal frees them.
        /// </summary>
        private GCHandle m_setGLRenderAction_ra_StrongReference;
        private GCHandle m_setOverlayGLRenderAction_ra_StrongReference;
        private GCHandle m_setSceneManager_sm_StrongReference;
        private GCHandle m_setOverlaySceneManager_sm_StrongReference;
        /// <summary>
        /// This is a weak handle to this object. Its IntPtr is the native callback user data and
        /// the value registered with PanReferenceManager.
        /// </summary>
        protected GCHandle selfThisRef_GC_Handle;
        protected RenderCallback renderCB;
        protected RenderUserDataCallback renderUserDataCB;
        protected object renderUserData;
        protected EventCallback eventCB;
        protected EventUserDataCallback eventUserDataCB;
        protected object eventUserData;
        /// <summary>
        /// This holds the last node passed to SetSceneGraph and is read back by GetSceneGraph.
        /// </summary>
        protected CYNOVIA.Inventor.Nodes.SoNode _currentSceneGraph;
        /// <summary>
        /// Set once SetEventCallback has registered the default mouse and keyboard.
        /// </summary>
        protected bool _devicesRegistered;
        
        #endregion
        
        #region Delegates
        
        /// <summary>
        /// With MarshalAs U1, the bool return is a single byte whenever a delegate of this type is
        /// marshalled to native code.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public delegate bool EventCallback(CYNOVIA.Inventor.Events.SoEvent @event);
        
        [return: MarshalAs(UnmanagedType.U1)]
        public delegate bool EventUserDataCallback(CYNOVIA.Inventor.Events.SoEvent @event, object userData);
        
        [return: MarshalAs(UnmanagedType.U1)]
        public delegate bool RenderCallback(SoWinRenderArea rendArea);
        
        [return: MarshalAs(UnmanagedType.U1)]
        public delegate bool RenderUserDataCallback(SoWinRenderArea rendArea, object userData);
        
        #endregion
        
        #region Callback handling
        /// <summary>
        /// This clears all callback state and creates the weak self handle. Every constructor path
        /// calls it exactly once per instance.
        /// </summary>
        private void ExtraConstructor()
        {
            renderCB = null;
            renderUserDataCB = null;
            renderUserData = null;
            eventCB = null;
            eventUserDataCB = null;
            eventUserData = null;
            _devicesRegistered = false;
            // Registration happens under a lock on the PanReferenceManager instance.
            // SoWinRenderAreaDispose takes the same lock to unregister and free the handle, so
            // both steps are serialized against each other.
            Monitor.Enter(CYNOVIA.Inventor.PanReferenceManager.Instance);
            // WeakTrackResurrection lets native code refer back to this wrapper without keeping it
            // alive. The handle's IntPtr is the user data that SetNativePostRenderCallback and
            // SetNativeEventCallback pass down, so it must exist before either setter runs.
            selfThisRef_GC_Handle = GCHandle.Alloc(this, GCHandleType.WeakTrackResurrection);
            IntPtr ptr = GCHandle.ToIntPtr(selfThisRef_GC_Handle);
            CYNOVIA.Inventor.PanReferenceManager.Instance.AddWeakReference(ptr);
            Monitor.Exit(CYNOVIA.Inventor.PanReferenceManager.Instance);
        }
        
        private unsafe void CommonConstructor(System.Windows.Forms.Control parent, string name, [MarshalAs(UnmanagedType.U1)] bool buildInsideParent, [MarshalAs(UnmanagedType.U1)] bool getMouseInput, [MarshalAs(UnmanagedType.U1)] bool getKeyboardInput)
        {
            // A null name gives IntPtr.Zero, which reaches the native ctor as a null string.
            // FreeHGlobal on IntPtr.Zero does nothing, so the outer finally needs no null check.
            IntPtr native_name = Marshal.StringToHGlobalAnsi(name);
            try{
                Monitor.Enter(CYNOVIA.Inventor.SoNetBase.ConstructorMutex);
                try{
                    // Reading parent.Handle creates the control's window handle if it has none
                    // yet. A null parent gives a null HWND. Native construction is serialized with
                    // any other code that locks ConstructorMutex.
                    global::SoWinRenderArea* native_ra = Module1.SoWinRenderArea_ctor(parent == null ? null : (global::HWND__*)parent.Handle.ToPointer(), (sbyte*)native_name, buildInsideParent ? 1 : 0, getMouseInput ? 1 : 0, getKeyboardInput ? 1 : 0);
                    SetUnmanagedHandle(new IntPtr(native_ra), true);
                }finally{
                    Monitor.Exit(CYNOVIA.Inventor.SoNetBase.ConstructorMutex);
                }
            }finally{
                Marshal.FreeHGlobal(native_name);
            }
            // This runs only after the native object exists and ConstructorMutex has been
            // released. It creates the weak self handle that the callback setters hand to native
            // code.
            ExtraConstructor();
        }
        
        // the native post-render/event callbacks call back this render area through its weak reference
        private unsafe void SetNativePostRenderCallback([MarshalAs(UnmanagedType.U1)] bool setNull)
        {
            // Only the user data differs between the two cases: null when setNull is true,
            // otherwise this area's weak handle.
            Module1.SoWinRenderArea_setPostRenderCallback(((global::SoWinRenderArea*)m_HandleContainer.Handle.ToPointer()), null, setNull ? null : GCHandle.ToIntPtr(selfThisRef_GC_Handle).ToPointer());
        }
        
        private unsafe void SetNativeEventCallback([MarshalAs(UnmanagedType.U1)] bool setNull)
        {
            Module1.SoWinRenderArea_setEventCallback(((global::SoWinRenderArea*)m_HandleContainer.Handle.ToPointer()), null, setNull ? null : GCHandle.ToIntPtr(selfThisRef_GC_Handle).ToPointer());
        }
        #endregion
        
        #region Disposal
        private unsafe void SoWinRenderAreaDispose([MarshalAs(UnmanagedType.U1)] bool disposingManaged)
        {
            // Both native callbacks lose their user data first, so the native area stops holding
            // this area's handle before that handle is freed a few lines down. After Free the
            // pointer no longer resolves to this object.
            Module1.SoWinRenderArea_setPostRenderCallback(((global::SoWinRenderArea*)m_HandleContainer.Handle.ToPointer()), null, null);
            Module1.SoWinRenderArea_setEventCallback(((global::SoWinRenderArea*)m_HandleContainer.Handle.ToPointer()), null, null);
            Monitor.Enter(CYNOVIA.Inventor.PanReferenceManager.Instance);
            // The pointer has to be read before Free below, because Free clears this field.
            // RemoveWeakReference must receive the same value that ExtraConstructor passed to
            // AddWeakReference.
            IntPtr ptr = GCHandle.ToIntPtr(selfThisRef_GC_Handle);
            CYNOVIA.Inventor.PanReferenceManager.Instance.RemoveWeakReference(ptr);
            selfThisRef_GC_Handle.Free();
            Monitor.Exit(CYNOVIA.Inventor.PanReferenceManager.Instance);
        }
        
        protected override void InitializeManagedFields()
        {
            base.InitializeManagedFields();
        }
        
        protected override void DisposeInternal([MarshalAs(UnmanagedType.U1)] bool disposingManaged)
        {
            // m_hasDispose keeps a second pass from freeing the GCHandles and the self handle
            // twice. base.DisposeInternal runs either way.
            if(!m_hasDispose){
                // These Normal handles kept the managed scene managers and render actions
                // reachable while the native area held their pointers. They are released before
                // the native callbacks are detached and the self handle is freed.
                if(m_setSceneManager_sm_StrongReference.IsAllocated){
                    m_setSceneManager_sm_StrongReference.Free();
                }
                if(m_setOverlaySceneManager_sm_StrongReference.IsAllocated){
                    m_setOverlaySceneManager_sm_StrongReference.Free();
                }
                if(m_setGLRenderAction_ra_StrongReference.IsAllocated){
                    m_setGLRenderAction_ra_StrongReference.Free();
                }
                if(m_setOverlayGLRenderAction_ra_StrongReference.IsAllocated){
                    m_setOverlayGLRenderAction_ra_StrongReference.Free();
                }
                SoWinRenderAreaDispose(disposingManaged);
            }
            base.DisposeInternal(disposingManaged);
        }
        #endregion
        
        #region Managed Constructors
        /// <summary>
        /// DLL entry point.
        /// </summary>
        ///  <param name="c">
        /// The command of type CYNOVIA.Inventor.SoNetBase.ConstructorCommand.
        /// </param>
        ///
        protected internal SoWinRenderArea(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c)
        :base(c)
        {
            // The ConstructorCommand path leaves native creation to the base. Only
            // ExtraConstructor runs here, so wrappers built this way still get the weak self
            // handle. On an exception, ManagedDispose releases what was built and the exception
            // still propagates.
            bool success = false;
            try{
                ExtraConstructor();
                success = true;
            }
            finally{
                if(!success){
                    ManagedDispose();
                }
            }
        }
        
        /// <summary>
        /// 
        /// </summary>
        /// <param name="parent">
        /// The widget of type .NET System.Windows.Forms.Control.
        /// </param>
        /// 
        /// <param name="name">
        /// The string of type .NET string.
        /// </param>
        /// 
        /// <param name="buildInsideParent">
        /// The bool of type native SoBool.
        /// </param>
        public
        SoWinRenderArea(System.Windows.Forms.Control parent, string name, [MarshalAs(UnmanagedType.U1)] bool buildInsideParent)
        :base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            // The base is told not to create a native instance because CommonConstructor does
            // that. If it throws, success stays false, ManagedDispose releases whatever was built,
            // and the exception reaches the caller.
            bool success = false;
            try{
                CommonConstructor(parent, name, buildInsideParent, true, true);
                success = true;
            }
            finally{
                if(!success){
                    ManagedDispose();
                }
            }
        }
        
        /// <summary>
        /// 
        /// </summary>
        /// <param name="parent">
        /// The widget of type .NET System.Windows.Forms.Control.
        /// </param>
        /// 
        /// <param name="name">
        /// The string of type .NET string.
        /// </param>
        public
        SoWinRenderArea(System.Windows.Forms.Control parent, string name)
        :base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool success = false;
            try{
                // buildInsideParent, mouse input and keyboard input all default to true.
                CommonConstructor(parent, name, true, true, true);
                success = true;
            }
            finally{
                if(!success){
                    ManagedDispose();
                }
            }
        }
        
        /// <summary>
        /// 
        /// </summary>
        /// <param name="parent">
        /// The widget of type .NET System.Windows.Forms.Control.
        /// </param>
        /// 
        /// <param name="name">
        /// The string of type .NET string.
        /// </param>
        /// 
        /// <param name="buildInsideParent">
        /// The bool of type native SoBool.
        /// </param>
        /// 
        /// <param name="getMouseInput">
        /// The bool of type native SoBool.
        /// </param>
        public
        SoWinRenderArea(System.Windows.Forms.Control parent, string name, [MarshalAs(UnmanagedType.U1)] bool buildInsideParent, [MarshalAs(UnmanagedType.U1)] bool getMouseInput)
        :base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool success = false;
            try{
                // Keyboard input defaults to true.
                CommonConstructor(parent, name, buildInsideParent, getMouseInput, true);
                success = true;
            }
            finally{
                if(!success){
                    ManagedDispose();
                }
            }
        }
        
        /// <summary>
        /// 
        /// </summary>
        /// <param name="parent">
        /// The widget of type .NET System.Windows.Forms.Control.
        /// </param>
        public
        SoWinRenderArea(System.Windows.Forms.Control parent)
        :base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool success = false;
            try{
                // The name is null here and every flag defaults to true.
                CommonConstructor(parent, null, true, true, true);
                success = true;
            }
            finally{
                if(!success){
                    ManagedDispose();
                }
            }
        }
        
        #endregion
        
        #region Static Methods
        /// <summary>
        /// Returns the default redraw priority for continuous-redraw.
        /// </summary>
        /// <returns>
        /// Returns the setting of type uint.
        /// </returns>
        public static uint GetDefaultRedrawPriority()
        {
            // Reading ConstructorMutex forces SoNetBase's static initialization to run first. The
            // result is the constant 10000, and no native call is made.
            object o = CYNOVIA.Inventor.SoNetBase.ConstructorMutex;
            return 10000;
        }
        
        /// <summary>
        /// 
        /// Returns whether OpenGL floating point color buffers are supported on
        /// the host system this application is running on.
        /// </summary>
        /// <returns>
        /// Returns the setting of type bool.
        /// </returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool IsFloatingColorBufferSupported()
        {
            // Reading ConstructorMutex makes sure SoNetBase is initialized before the native
            // query.
            object o = CYNOVIA.Inventor.SoNetBase.ConstructorMutex;
            bool ReturnValue;
            int native_ReturnValue;
            native_ReturnValue = Module1.SoWinRenderArea_isFloatingColorBufferSupported();
            // Any nonzero native result counts as true, not only 1.
            if(native_ReturnValue == 0){
                ReturnValue = false;
            }else{
                ReturnValue = true;
            }
            bool RetVal = ((bool )(ReturnValue));
            return RetVal;
        }
        
        #endregion
        
        #region Methods
        /// <summary>
        /// Method SetClearBeforeRender
        /// </summary>
        /// <param name="trueOrFalse">
        /// The bool of type native SoBool.
        /// </param>
        /// 
        /// <param name="zbTrueOrFalse">
        /// The bool of type native SoBool.
        /// </param>
        ///
        public unsafe void SetClearBeforeRender([MarshalAs(UnmanagedType.U1)] bool trueOrFalse, [MarshalAs(UnmanagedType.U1)] bool zbTrueOrFalse)
        {
            int native_trueOrFalse;
            int native_zbTrueOrFalse;
            // Each bool becomes 0 or 1 for the native int flags.
            if(trueOrFalse == false){
                native_trueOrFalse = 0;
            }else{
                native_trueOrFalse = 1;
            }
            if(zbTrueOrFalse == false){
                native_zbTrueOrFalse = 0;
            }else{
                native_zbTrueOrFalse = 1;
            }
            Module1.SoWinRenderArea_setClearBeforeRender(((global::SoWinRenderArea*)m_HandleContainer.Handle.ToPointer()), native_trueOrFalse, native_zbTrueOrFalse);
        }
        
        /// <summary>
        /// Method SetClearBeforeRender
        /// </summary>
        /// <param name="trueOrFalse">
        /// The bool of type native SoBool.
        /// </param>
        public unsafe void SetClearBeforeRender([MarshalAs(UnmanagedType.U1)] bool trueOrFalse)
        {
            int native_trueOrFalse;
            if(trueOrFalse == false){
                native_trueOrFalse = 0;
            }else{
                native_trueOrFalse = 1;
            }
            // This overload always passes 1 for the z-buffer flag, so z-buffer clearing is
            // switched on whatever trueOrFalse is.
            Module1.SoWinRenderArea_setClearBeforeRender(((global::SoWinRenderArea*)m_HandleContainer.Handle.ToPointer()), native_trueOrFalse, 1);
        }
        
        /// <summary>
        /// 
        /// Sets the GL render action to use for non-overlayed (ie. "ordinary") main scene
        /// rendering.
        /// </summary>
        /// <param name="ra">
        /// The .NET CYNOVIA.Inventor.Actions.SoGLRenderAction instance.
        /// </param>
        ///
        public unsafe void SetGLRenderAction(CYNOVIA.Inventor.Actions.SoGLRenderAction ra)
        {
            // Any handle from a previous call is released first, so this slot never holds more
            // than one Normal handle. A null ra leaves the slot unallocated and is still passed to
            // the native setter.
            if(m_setGLRenderAction_ra_StrongReference.IsAllocated){
                m_setGLRenderAction_ra_StrongReference.Free();
            }
            if(ra != null){
                // The Normal handle keeps ra reachable until the next call to this setter or until
                // disposal.
                m_setGLRenderAction_ra_StrongReference = GCHandle.Alloc(ra, GCHandleType.Normal);
            }
            global::SoGLRenderAction* native_ra = (global::SoGLRenderAction*)SoNetBase.GetUnmanagedHandle(ra).ToPointer();
            Module1.SoWinRenderArea_setGLRenderAction(((global::SoWinRenderArea*)m_HandleContainer.Handle.ToPointer()), native_ra);
        }
        
        /// <summary>
        /// 
        /// Sets the GL render action to use for overlay scene rendering.
        /// </summary>
        /// <param name="ra">
        /// The .NET CYNOVIA.Inventor.Actions.SoGLRenderAction instance.
        /// </param>
        ///
        public unsafe void SetOverlayGLRenderAction(CYNOVIA.Inventor.Actions.SoGLRenderAction ra)
        {
            // The overlay action slot follows the same replace-then-hold rule as
            // SetGLRenderAction.
            if(m_setOverlayGLRenderAction_ra_StrongReference.IsAllocated){
                m_setOverlayGLRenderAction_ra_StrongReference.Free();
            }
            if(ra != null){
                m_setOverlayGLRenderAction_ra_StrongReference = GCHandle.Alloc(ra, GCHandleType.Normal);
            }
            global::SoGLRenderAction* native_ra = (global::SoGLRenderAction*)SoNetBase.GetUnmanagedHandle(ra).ToPointer();
            Module1.SoWinRenderArea_setOverlayGLRenderAction(((global::SoWinRenderArea*)m_HandleContainer.Handle.ToPointer()), native_ra);
        }
        
        /// <summary>
        /// Returns the overlay scene manager used by the receiver.
        /// </summary>
        /// <returns>
        /// Returns the setting of type SoSceneManager.
        /// </returns>
        public unsafe SoSceneManager GetOverlaySceneManager()
        {
            global::SoSceneManager* ReturnValue;
            IntPtr RetVal;
            ReturnValue = Module1.SoWinRenderArea_getOverlaySceneManager(((global::SoWinRenderArea*)m_HandleContainer.Handle.ToPointer()));
            // A null native pointer maps to null rather than to a wrapper. Otherwise
            // PanObjectManager supplies the managed SoSceneManager for that pointer.
            if(ReturnValue == null){
                return null;
            }
            RetVal = ((IntPtr)(ReturnValue));
            return (SoSceneManager )PanObjectManager.GetManagedObjectFor(RetVal, typeof(SoSceneManager), false);
        }
        
        /// <summary>
        /// 
        /// Set the overlay scene manager used by the receiver to sm.
        /// If sm is assigned we retain the
        /// reference.
        /// </summary>
        /// <param name="sm">
        /// The .NET SoSceneManager instance.
        /// </param>
        ///
        public unsafe void SetOverlaySceneManager(SoSceneManager sm)
        {
            // The previous overlay manager is released first; a null sm leaves the slot empty.
            if(m_setOverlaySceneManager_sm_StrongReference.IsAllocated){
                m_setOverlaySceneManager_sm_StrongReference.Free();
            }
            if(sm != null){
                m_setOverlaySceneManager_sm_StrongReference = GCHandle.Alloc(sm, GCHandleType.Normal);
            }
            global::SoSceneManager* native_sm = (global::SoSceneManager*)SoNetBase.GetUnmanagedHandle(sm).ToPointer();
            Module1.SoWinRenderArea_setOverlaySceneManager(((global::SoWinRenderArea*)m_HandleContainer.Handle.ToPointer()), native_sm);
        }
        
        /// <summary>
        /// Method SetRedrawPriority
        /// </summary>
        /// <param name="priority">
        /// The unsigned int of type native uint.
        /// </param>
        public unsafe void SetRedrawPriority(uint priority)
        {
            Module1.SoWinRenderArea_setRedrawPriority(((global::SoWinRenderArea*)m_HandleContainer.Handle.ToPointer()), priority);
        }
        
        /// <summary>
        /// Method GetRedrawPriority
        /// </summary>
        /// <returns>
        /// Returns the setting of type uint.
        /// </returns>
        ///
        public unsafe uint GetRedrawPriority()
        {
            uint ReturnValue;
            ReturnValue = Module1.SoWinRenderArea_getRedrawPriority(((global::SoWinRenderArea*)m_HandleContainer.Handle.ToPointer()));
            return ReturnValue;
        }
        
        /// <summary>
        /// Method SetAutoRedraw
        /// </summary>
        /// <param name="trueOrFalse">
        /// The bool of type native SoBool.
        /// </param>
        ///
        public unsafe void SetAutoRedraw([MarshalAs(UnmanagedType.U1)] bool trueOrFalse)
        {
            int native_trueOrFalse;
            if(trueOrFalse == false){
                native_trueOrFalse = 0;
            }else{
                native_trueOrFalse = 1;
            }
            Module1.SoWinRenderArea_setAutoRedraw(((global::SoWinRenderArea*)m_HandleContainer.Handle.ToPointer()), native_trueOrFalse);
        }
        
        /// <summary>
        /// Method IsAutoRedraw
        /// </summary>
        /// <returns>
        /// Returns the setting of type bool.
        /// </returns>
        ///
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsAutoRedraw()
        {
            bool ReturnValue;
            int native_ReturnValue;
            native_ReturnValue = Module1.SoWinRenderArea_isAutoRedraw(((global::SoWinRenderArea*)m_HandleContainer.Handle.ToPointer()));
            // Any nonzero native value means true.
            if(native_ReturnValue == 0){
                ReturnValue = false;
            }else{
                ReturnValue = true;
            }
            return ReturnValue;
        }
        
        /// <summary>
        /// 
        /// Schedules the scene to get rendered/redrawn.
        /// </summary>
        ///
        public unsafe void ScheduleRedraw()
        {
            Module1.SoWinRenderArea_scheduleRedraw(((global::SoWinRenderArea*)m_HandleContainer.Handle.ToPointer()));
        }
        
        /// <summary>
        /// Method ScheduleOverlayRedraw
        /// </summary>
        ///
        public unsafe void ScheduleOverlayRedraw()
        {
            Module1.SoWinRenderArea_scheduleOverlayRedraw(((global::SoWinRenderArea*)m_HandleContainer.Handle.ToPointer()));
        }
        
        /// <summary>
        /// Method Render
        /// </summary>
        ///
        public unsafe void SetSceneGraph(CYNOVIA.Inventor.Nodes.SoNode newScene)
        {
            // The managed node is cached so GetSceneGraph can return the same wrapper, and the
            // field also keeps the node reachable.
            _currentSceneGraph = newScene;
            global::SoNode* native_newScene = (global::SoNode*)SoNetBase.GetUnmanagedHandle(newScene).ToPointer();
            Module1.SoWinRenderArea_setSceneGraph(((global::SoWinRenderArea*)m_HandleContainer.Handle.ToPointer()), native_newScene);
        }
        
        public CYNOVIA.Inventor.Nodes.SoNode GetSceneGraph()
        {
            // This returns the node last passed to SetSceneGraph, not a value read back from the
            // native area. It is null until SetSceneGraph has been called.
            return _currentSceneGraph;
        }
        
        public unsafe void Render()
        {
            Module1.SoWinRenderArea_render(((global::SoWinRenderArea*)m_HandleContainer.Handle.ToPointer()));
        }
        
        /// <summary>
        /// Method RenderOverlay
        /// </summary>
        ///
        public unsafe void RenderOverlay()
        {
            Module1.SoWinRenderArea_renderOverlay(((global::SoWinRenderArea*)m_HandleContainer.Handle.ToPointer()));
        }
        
        /// <summary>
        /// 
        /// When receiving selection callbacks guarantee the render
        /// area gets redrawn.
        /// </summary>
        /// <param name="s">
        /// The .NET CYNOVIA.Inventor.Nodes.SoSelection instance.
        /// </param>
        ///
        public unsafe void RedrawOnSelectionChange(CYNOVIA.Inventor.Nodes.SoSelection s)
        {
            global::SoSelection* native_s = (global::SoSelection*)SoNetBase.GetUnmanagedHandle(s).ToPointer();
            Module1.SoWinRenderArea_redrawOnSelectionChange(((global::SoWinRenderArea*)m_HandleContainer.Handle.ToPointer()), native_s);
        }
        
        /// <summary>
        /// Same as SoWinRenderArea::redrawOnSelectionChange
        /// but for the overlay render area.
        /// </summary>
        /// <param name="s">
        /// The .NET CYNOVIA.Inventor.Nodes.SoSelection instance.
        /// </param>
        ///
        public unsafe void RedrawOverlayOnSelectionChange(CYNOVIA.Inventor.Nodes.SoSelection s)
        {
            global::SoSelection* native_s = (global::SoSelection*)SoNetBase.GetUnmanagedHandle(s).ToPointer();
            Module1.SoWinRenderArea_redrawOverlayOnSelectionChange(((global::SoWinRenderArea*)m_HandleContainer.Handle.ToPointer()), native_s);
        }
        
        /// <summary>
        /// Returns the scene manager used by the receiver.
        /// </summary>
        /// <returns>
        /// Returns the setting of type SoSceneManager.
        /// </returns>
        public unsafe SoSceneManager GetSceneManager()
        {
            global::SoSceneManager* ReturnValue;
            IntPtr RetVal;
            ReturnValue = Module1.SoWinRenderArea_getSceneManager(((global::SoWinRenderArea*)m_HandleContainer.Handle.ToPointer()));
            // A null native pointer maps to null, not to an empty wrapper.
            if(ReturnValue == null){
                return null;
            }
            RetVal = ((IntPtr)(ReturnValue));
            return (SoSceneManager )PanObjectManager.GetManagedObjectFor(RetVal, typeof(SoSceneManager), false);
        }
        
        /// <summary>
        /// 
        /// Set the scene manager used by the receiver to sm.
        /// If sm is assigned we retain the
        /// reference.
        /// </summary>
        /// <param name="sm">
        /// The .NET SoSceneManager instance.
        /// </param>
        ///
        public unsafe void SetSceneManager(SoSceneManager sm)
        {
            // The previous manager is released first, so at most one handle is held; a null sm
            // leaves the slot empty and is still passed down.
            if(m_setSceneManager_sm_StrongReference.IsAllocated){
                m_setSceneManager_sm_StrongReference.Free();
            }
            if(sm != null){
                m_setSceneManager_sm_StrongReference = GCHandle.Alloc(sm, GCHandleType.Normal);
            }
            global::SoSceneManager* native_sm = (global::SoSceneManager*)SoNetBase.GetUnmanagedHandle(sm).ToPointer();
            Module1.SoWinRenderArea_setSceneManager(((global::SoWinRenderArea*)m_HandleContainer.Handle.ToPointer()), native_sm);
        }
        
        /// <summary>
        /// Method GetBackgroundIndex
        /// </summary>
        /// <returns>
        /// Returns the setting of type int.
        /// </returns>
        public unsafe int GetBackgroundIndex()
        {
            int ReturnValue;
            ReturnValue = Module1.SoWinRenderArea_getBackgroundIndex(((global::SoWinRenderArea*)m_HandleContainer.Handle.ToPointer()));
            return ReturnValue;
        }
        
        /// <summary>
        /// Method SetOverlayBackgroundIndex
        /// </summary>
        /// <param name="index">
        /// The int of type native int.
        /// </param>
        public unsafe void SetOverlayBackgroundIndex(int index)
        {
            Module1.SoWinRenderArea_setOverlayBackgroundIndex(((global::SoWinRenderArea*)m_HandleContainer.Handle.ToPointer()), index);
        }
        
        /// <summary>
        /// Method GetBackgroundColor
        /// </summary>
        /// <returns>
        /// Returns the setting of type SbColor.
        /// </returns>
        public unsafe SbColor GetBackgroundColor()
        {
            global::SbColor* ReturnValue;
            IntPtr RetVal;
            ReturnValue = Module1.SoWinRenderArea_getBackgroundColor(((global::SoWinRenderArea*)m_HandleContainer.Handle.ToPointer()));
            RetVal = ((IntPtr)(ReturnValue));
            return SbColor.marshall(RetVal);
        }
        
        /// <summary>
        /// Method SetBackgroundIndex
        /// </summary>
        /// <param name="index">
        /// The int of type native int.
        /// </param>
        public unsafe void SetBackgroundIndex(int index)
        {
            Module1.SoWinRenderArea_setBackgroundIndex(((global::SoWinRenderArea*)m_HandleContainer.Handle.ToPointer()), index);
        }
        
        /// <summary>
        /// Method GetOverlayBackgroundIndex
        /// </summary>
        /// <returns>
        /// Returns the setting of type int.
        /// </returns>
        public unsafe int GetOverlayBackgroundIndex()
        {
            int ReturnValue;
            ReturnValue = Module1.SoWinRenderArea_getOverlayBackgroundIndex(((global::SoWinRenderArea*)m_HandleContainer.Handle.ToPointer()));
            return ReturnValue;
        }
        
        /// <summary>
        /// Method RegisterDevice
        /// </summary>
        /// <param name="d">
        /// The .NET CYNOVIA.Inventor.Win.Devices.SoWinDevice instance.
        /// </param>
        public unsafe void RegisterDevice(CYNOVIA.Inventor.Win.Devices.SoWinDevice d)
        {
            global::SoWinDevice* native_d = (global::SoWinDevice*)SoNetBase.GetUnmanagedHandle(d).ToPointer();
            Module1.SoWinRenderArea_registerDevice(((global::SoWinRenderArea*)m_HandleContainer.Handle.ToPointer()), native_d);
        }
        
        /// <summary>
        /// Method UnregisterDevice
        /// </summary>
        /// <param name="d">
        /// The .NET CYNOVIA.Inventor.Win.Devices.SoWinDevice instance.
        /// </param>
        public unsafe void UnregisterDevice(CYNOVIA.Inventor.Win.Devices.SoWinDevice d)
        {
            global::SoWinDevice* native_d = (global::SoWinDevice*)SoNetBase.GetUnmanagedHandle(d).ToPointer();
            Module1.SoWinRenderArea_unregisterDevice(((global::SoWinRenderArea*)m_HandleContainer.Handle.ToPointer()), native_d);
        }
        
        /// <summary>
        /// Method SetOverlaySceneGraph
        /// </summary>
        /// <param name="newScene">
        /// The .NET CYNOVIA.Inventor.Nodes.SoNode instance.
        /// </param>
        public unsafe void SetOverlaySceneGraph(CYNOVIA.Inventor.Nodes.SoNode newScene)
        {
            global::SoNode* native_newScene = (global::SoNode*)SoNetBase.GetUnmanagedHandle(newScene).ToPointer();
            Module1.SoWinRenderArea_setOverlaySceneGraph(((global::SoWinRenderArea*)m_HandleContainer.Handle.ToPointer()), native_newScene);
        }
        
        /// <summary>
        /// 
        /// Returns the viewport region used in the last render.
        /// </summary>
        /// <returns>
        /// Returns the setting of type SbViewportRegion.
        /// </returns>
        public unsafe SbViewportRegion GetViewportRegion()
        {
            global::SbViewportRegion* ReturnValue;
            IntPtr RetVal;
            ReturnValue = Module1.SoWinRenderArea_getViewportRegion(((global::SoWinRenderArea*)m_HandleContainer.Handle.ToPointer()));
            RetVal = ((IntPtr)(ReturnValue));
            return SbViewportRegion.marshall(RetVal);
        }
        /// <summary>
        /// 
        /// Returns the invalidate cache behaviour in the event
        /// of node additions or removals.
        /// </summary>
        /// <returns>
        /// Returns the setting of type CYNOVIA.Inventor.Actions.SoGLRenderAction.InvalidateCacheModes.
        /// </returns>
        public unsafe CYNOVIA.Inventor.Actions.SoGLRenderAction.InvalidateCacheModes GetInvalidateCacheMode()
        {
            int native_ReturnValue;
            native_ReturnValue = Module1.SoWinRenderArea_getInvalidateCacheMode(((global::SoWinRenderArea*)m_HandleContainer.Handle.ToPointer()));
            // The native int is cast without a check, so a value with no matching member comes
            // through as an unnamed enum value.
            return ((CYNOVIA.Inventor.Actions.SoGLRenderAction.InvalidateCacheModes)(native_ReturnValue));
        }
        /// <summary>
        /// 
        /// Starts/stops rendering using antialiasing with the given number of
        /// smoothing passes.
        /// </summary>
        /// <param name="smoothing">
        /// The bool of type native SoBool.
        /// </param>
        /// 
        /// <param name="numPasses">
        /// The int of type native int.
        /// </param>
        ///
        public unsafe void SetAntialiasing([MarshalAs(UnmanagedType.U1)] bool smoothing, int numPasses)
        {
            int native_smoothing;
            if(smoothing == false){
                native_smoothing = 0;
            }else{
                native_smoothing = 1;
            }
            Module1.SoWinRenderArea_setAntialiasing(((global::SoWinRenderArea*)m_HandleContainer.Handle.ToPointer()), native_smoothing, numPasses);
        }
        
        /// <summary>
        /// Method SetClearBeforeOverlayRender
        /// </summary>
        /// <param name="trueOrFalse">
        /// The bool of type native SoBool.
        /// </param>
        ///
        public unsafe void SetClearBeforeOverlayRender([MarshalAs(UnmanagedType.U1)] bool trueOrFalse)
        {
            int native_trueOrFalse;
            if(trueOrFalse == false){
                native_trueOrFalse = 0;
            }else{
                native_trueOrFalse = 1;
            }
            Module1.SoWinRenderArea_setClearBeforeOverlayRender(((global::SoWinRenderArea*)m_HandleContainer.Handle.ToPointer()), native_trueOrFalse);
        }
        
        /// <summary>
        /// Method IsClearBeforeOverlayRender
        /// </summary>
        /// <returns>
        /// Returns the setting of type bool.
        /// </returns>
        ///
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsClearBeforeOverlayRender()
        {
            bool ReturnValue;
            int native_ReturnValue;
            native_ReturnValue = Module1.SoWinRenderArea_isClearBeforeOverlayRender(((global::SoWinRenderArea*)m_HandleContainer.Handle.ToPointer()));
            if(native_ReturnValue == 0){
                ReturnValue = false;
            }else{
                ReturnValue = true;
            }
            return ReturnValue;
        }
        
        /// <summary>
        /// Method IsClearBeforeRender
        /// </summary>
        /// <returns>
        /// Returns the setting of type bool.
        /// </returns>
        ///
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsClearBeforeRender()
        {
            bool ReturnValue;
            int native_ReturnValue;
            native_ReturnValue = Module1.SoWinRenderArea_isClearBeforeRender(((global::SoWinRenderArea*)m_HandleContainer.Handle.ToPointer()));
            if(native_ReturnValue == 0){
                ReturnValue = false;
            }else{
                ReturnValue = true;
            }
            return ReturnValue;
        }
        /// <summary>
        /// Method IsClearZBufferBeforeRender
        /// </summary>
        /// <returns>
        /// Returns the setting of type bool.
        /// </returns>
        ///
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsClearZBufferBeforeRender()
        {
            bool ReturnValue;
            int native_ReturnValue;
            native_ReturnValue = Module1.SoWinRenderArea_isClearZBufferBeforeRender(((global::SoWinRenderArea*)m_HandleContainer.Handle.ToPointer()));
            if(native_ReturnValue == 0){
                ReturnValue = false;
            }else{
                ReturnValue = true;
            }
            return ReturnValue;
        }
        
        /// <summary>
        /// 
        /// Sets the invalidate cache behaviour for the receiving
        /// viewer.
        /// </summary>
        /// <param name="icm">
        /// The .NET CYNOVIA.Inventor.Actions.SoGLRenderAction.InvalidateCacheModes instance.
        /// </param>
        ///
        public unsafe void SetInvalidateCacheMode(CYNOVIA.Inventor.Actions.SoGLRenderAction.InvalidateCacheModes icm)
        {
            // The enum's underlying value is passed down unchanged as an int.
            Module1.SoWinRenderArea_setInvalidateCacheMode(((global::SoWinRenderArea*)m_HandleContainer.Handle.ToPointer()), ((int)(icm)));
        }
        
        /// <summary>
        /// Method SetFastEditSavePolicy
        /// </summary>
        /// <param name="policy">
        /// The .NET CYNOVIA.Inventor.Actions.SoGLRenderAction.FastEditSavePolicies instance.
        /// </param>
        ///
        public unsafe void SetFastEditSavePolicy(CYNOVIA.Inventor.Actions.SoGLRenderAction.FastEditSavePolicies policy)
        {
            Module1.SoWinRenderArea_setFastEditSavePolicy(((global::SoWinRenderArea*)m_HandleContainer.Handle.ToPointer()), ((int)(policy)));
        }
        
        /// <summary>
        /// Method GetFastEditSavePolicy
        /// </summary>
        /// <returns>
        /// Returns the setting of type CYNOVIA.Inventor.Actions.SoGLRenderAction.FastEditSavePolicies.
        /// </returns>
        public unsafe CYNOVIA.Inventor.Actions.SoGLRenderAction.FastEditSavePolicies GetFastEditSavePolicy()
        {
            int native_ReturnValue;
            native_ReturnValue = Module1.SoWinRenderArea_getFastEditSavePolicy(((global::SoWinRenderArea*)m_HandleContainer.Handle.ToPointer()));
            // This uses the same unchecked int-to-enum cast as GetInvalidateCacheMode.
            return ((CYNOVIA.Inventor.Actions.SoGLRenderAction.FastEditSavePolicies)(native_ReturnValue));
        }
        
        /// <summary>
        /// 
        /// Set the transparency type to use in the receiver. See the values
        /// in SoGLRenderAction for an explanation.
        /// </summary>
        /// <param name="type">
        /// The .NET CYNOVIA.Inventor.Actions.SoGLRenderAction.TransparencyTypes instance.
        /// </param>
        ///
        public unsafe void SetTransparencyType(CYNOVIA.Inventor.Actions.SoGLRenderAction.TransparencyTypes type)
        {
            Module1.SoWinRenderArea_setTransparencyType(((global::SoWinRenderArea*)m_HandleContainer.Handle.ToPointer()), ((int)(type)));
        }
        
        /// <summary>
        /// 
        /// Returns the transparency type used in the receiver.
        /// </summary>
        /// <returns>
        /// Returns the setting of type CYNOVIA.Inventor.Actions.SoGLRenderAction.TransparencyTypes.
        /// </returns>
        public unsafe CYNOVIA.Inventor.Actions.SoGLRenderAction.TransparencyTypes GetTransparencyType()
        {
            int native_ReturnValue;
            native_ReturnValue = Module1.SoWinRenderArea_getTransparencyType(((global::SoWinRenderArea*)m_HandleContainer.Handle.ToPointer()));
            // This uses the same unchecked int-to-enum cast.
            return ((CYNOVIA.Inventor.Actions.SoGLRenderAction.TransparencyTypes)(native_ReturnValue));
        }
        
        /// <summary>
        /// 
        /// Set the number of internal sorted triangle caches to numCaches.
        /// </summary>
        /// <param name="numCaches">
        /// The int of type native int.
        /// </param>
        ///
        public unsafe void SetSortedTrianglesNumCaches(int numCaches)
        {
            Module1.SoWinRenderArea_setSortedTrianglesNumCaches(((global::SoWinRenderArea*)m_HandleContainer.Handle.ToPointer()), numCaches);
        }
        
        /// <summary>
        /// Method GetSortedTrianglesNumCaches
        /// </summary>
        /// <returns>
        /// Returns the setting of type int.
        /// </returns>
        ///
        public unsafe int GetSortedTrianglesNumCaches()
        {
            int ReturnValue;
            ReturnValue = Module1.SoWinRenderArea_getSortedTrianglesNumCaches(((global::SoWinRenderArea*)m_HandleContainer.Handle.ToPointer()));
            return ReturnValue;
        }
        
        /// <summary>
        /// 
        /// Set the tolerance angle of the sort order of the sorted
        /// triangle caches.
        /// </summary>
        /// <param name="angle">
        /// The int of type native int.
        /// </param>
        ///
        public unsafe void SetSortedTrianglesSortFrequency(int angle)
        {
            Module1.SoWinRenderArea_setSortedTrianglesSortFrequency(((global::SoWinRenderArea*)m_HandleContainer.Handle.ToPointer()), angle);
        }
        
        /// <summary>
        /// Method GetSortedTrianglesSortFrequency
        /// </summary>
        /// <returns>
        /// Returns the setting of type int.
        /// </returns>
        ///
        public unsafe int GetSortedTrianglesSortFrequency()
        {
            int ReturnValue;
            ReturnValue = Module1.SoWinRenderArea_getSortedTrianglesSortFrequency(((global::SoWinRenderArea*)m_HandleContainer.Handle.ToPointer()));
            return ReturnValue;
        }
        
        /// <summary>
        /// 
        /// Sets the callback invoked after rendering.
        /// </summary>
        /// <param name="cb">
        /// The callback routine supplied from the user.
        /// </param>
        /// 
        /// <param name="userData">
        /// The user data associated with the callback.
        /// </param>
        ///
        public void SetPostRenderCallback(RenderUserDataCallback cb, object userData)
        {
            // A null cb clears the native user data; any other cb passes this area's weak self
            // handle. Both overloads share one native hook, so setting one clears the delegate
            // fields of the other.
            byte setPostNullCB = cb == null ? (byte)1 : (byte)0;
            SetNativePostRenderCallback(setPostNullCB != 0);
            renderCB = null;
            renderUserDataCB = cb;
            renderUserData = userData;
        }
        
        #region PostRenderCallback - RenderCallback overload
        /// <summary>
        /// Sets the callback invoked after rendering.
        /// </summary>
        /// <param name="cb">
        /// The callback routine supplied from the user.
        /// </param>
        public void SetPostRenderCallback(RenderCallback cb)
        {
            // This is the parameterless form of the shared hook; any RenderUserDataCallback and
            // its userData set earlier are dropped.
            byte setPostNullCB = cb == null ? (byte)1 : (byte)0;
            SetNativePostRenderCallback(setPostNullCB != 0);
            renderCB = cb;
            renderUserDataCB = null;
            renderUserData = null;
        }
        #endregion
        
        #region EventCallback - EventUserDataCallback overload
        /// <summary>
        /// Method SetEventCallback
        /// </summary>
        /// <param name="cb">
        /// The delegate instance of type SoWinRenderArea.EventUserDataCallback, the managed equivalent of Open Inventors native SoWinRenderAreaEventCB.
        /// </param>
        /// 
        /// <param name="userData">
        /// The .NET object of type object which is tied to the delegate.
        /// </param>
        ///
        public  unsafe void SetEventCallback(EventUserDataCallback cb, object userData)
        {
            // A null cb clears the native user data, otherwise the weak self handle is passed. Any
            // EventCallback set earlier is dropped.
            byte setEventNullCB = cb == null ? (byte)1 : (byte)0;
            SetNativeEventCallback(setEventNullCB != 0);
            eventCB = null;
            eventUserDataCB = cb;
            eventUserData = userData;
            
            // register devices for peripheral processing
            if(_devicesRegistered == false){
                // The default mouse and keyboard are registered on the first SetEventCallback call
                // of either overload, including a call with a null cb. _devicesRegistered is only
                // cleared in ExtraConstructor, so this happens once per instance.
                Module1.SoWinRenderArea_registerDevice(((global::SoWinRenderArea*)m_HandleContainer.Handle.ToPointer()), (global::SoWinDevice*)Module1.defaultMouse);
                Module1.SoWinRenderArea_registerDevice(((global::SoWinRenderArea*)m_HandleContainer.Handle.ToPointer()), (global::SoWinDevice*)Module1.defaultKeyboard);
                _devicesRegistered = true;
            }
        }
        #endregion
        
        #region EventCallback - EventCallback overload
        /// <summary>
        /// Method SetEventCallback
        /// </summary>
        /// <param name="cb">
        /// The delegate instance of type SoWinRenderArea.EventCallback, the managed equivalent of Open Inventors native SoWinRenderAreaEventCB.
        /// </param>
        ///
        public  unsafe void SetEventCallback(EventCallback cb)
        {
            // Any EventUserDataCallback and its userData set earlier are dropped, because both
            // overloads share one native hook.
            byte setEventNullCB = cb == null ? (byte)1 : (byte)0;
            SetNativeEventCallback(setEventNullCB != 0);
            eventCB = cb;
            eventUserDataCB = null;
            eventUserData = null;
            
            // register devices for peripheral processing
            if(_devicesRegistered == false){
                // This is the same once-per-instance registration as in the other overload; the
                // two share the _devicesRegistered flag.
                Module1.SoWinRenderArea_registerDevice(((global::SoWinRenderArea*)m_HandleContainer.Handle.ToPointer()), (global::SoWinDevice*)Module1.defaultMouse);
                Module1.SoWinRenderArea_registerDevice(((global::SoWinRenderArea*)m_HandleContainer.Handle.ToPointer()), (global::SoWinDevice*)Module1.defaultKeyboard);
                _devicesRegistered = true;
            }
        }
        
        #endregion
        
        [return: MarshalAs(UnmanagedType.U1)]
        internal bool InvokePostRenderCallback()
        {
            // The field is copied to a local so a setter running at the same time cannot null it
            // between the check and the call. renderCB takes precedence over renderUserDataCB, and
            // the result is false when neither is set.
            RenderCallback rCB = renderCB;
            if(rCB != null){
                return rCB(this);
            }
            RenderUserDataCallback rUDCB = renderUserDataCB;
            if(rUDCB != null){
                return rUDCB(this, renderUserData);
            }
            return false;
        }
        
        [return: MarshalAs(UnmanagedType.U1)]
        internal bool InvokeEventCallback(CYNOVIA.Inventor.Events.SoEvent @event)
        {
            // The same local-copy pattern applies here. eventCB wins over eventUserDataCB, and
            // with neither set the event is reported as not handled (false).
            EventCallback cb = eventCB;
            if(cb != null){
                return cb(@event);
            }
            EventUserDataCallback udCB = eventUserDataCB;
            if(udCB != null){
                return udCB(@event, eventUserData);
            }
            return false;
        }
        
        // Initialize devices
        static unsafe void InitDevices()
        {
            // Mouse
            global::SoWinMouse* tmpValue_Mouse = (global::SoWinMouse*)Module1.@new(24);
            // cleanUp becomes true only once the native ctor returns, so if the ctor throws, the
            // raw block from @new is deleted in the finally. A null allocation leaves defaultMouse
            // null.
            bool cleanUp = false;
            global::SoWinMouse* mouse;
            try{
                if(tmpValue_Mouse != null){mouse = Module1.SoWinMouse_ctor(tmpValue_Mouse, 3 | 4 | 8);cleanUp = true;}else{mouse = null;cleanUp = true;}
            }finally{
                if(!cleanUp)Module1.delete(tmpValue_Mouse);
            }
            // The default devices are static and created once. Every render area that calls
            // SetEventCallback registers these same two instances.
            Module1.defaultMouse = mouse;
            
            // Keyboard
            global::SoWinKeyboard* tmpValue_Keyboard = (global::SoWinKeyboard*)Module1.@new(16);
            // The keyboard follows the mouse pattern: the raw block is deleted only if
            // SoWinKeyboard_ctor throws.
            cleanUp = false;
            global::SoWinKeyboard* keyboard;
            try{
                if(tmpValue_Keyboard != null){keyboard = Module1.SoWinKeyboard_ctor(tmpValue_Keyboard, 48);cleanUp = true;}else{keyboard = null;cleanUp = true;}
            }finally{
                if(!cleanUp)Module1.delete(tmpValue_Keyboard);
            }
            Module1.defaultKeyboard = keyboard;
        }
        
        static SoWinRenderArea()
        {
            // This runs once, before the type is first used, so the default devices exist before
            // any SetEventCallback can register them.
            InitDevices();
        }
        
        /// <summary>
        /// The finalizer is suppressed before the base cleanup runs, so the runtime will not call
        /// this object's finalizer afterwards.
        /// </summary>
        public void ForceFinalize(){ System.GC.SuppressFinalize(this); base.FinalizeFailedConstruction(); }
        #endregion
    }
    #endregion
}
