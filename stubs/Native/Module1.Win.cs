// Stand-in for the native toolkit (not rebuilt here; see the README): the native functions that the
// wrappers of this area call. A setter keeps its value for the object, the matching getter hands it back,
// a constructor makes a zeroed object, anything else returns its type's default.
internal unsafe partial class Module1
{
	/// <summary>
	/// Lets the Open Inventor Windows viewer, editor, device and GL render-action wrappers run with
	/// no native library loaded. Each property is filed under the object's pointer plus a property
	/// name, and static queries use a null pointer with a class-qualified name. Setters that take
	/// several arguments, such as viewports, antialiasing or buffer layouts, store them together
	/// under one name. Rendering, window, event-loop and device calls either do nothing or only
	/// record their arguments, so nothing is drawn and no window appears.
	/// </summary>
	internal static System.IntPtr InventorNet_SoGLGraphicDevice_GetHDC(global::SoGLGraphicDevice* p0) { return KeptValue<System.IntPtr>(p0, "HDC"); }
	internal static float InventorNet_SoWinWalkViewer_GetViewerSpeed_float(global::SoWinWalkViewer* p0) { return KeptValue<float>(p0, "ViewerSpeed"); }
	internal static void InventorNet_SoWinWalkViewer_SetViewerSpeed_float(global::SoWinWalkViewer* p0, float p1) { Keep(p0, "ViewerSpeed", p1); }
	internal static global::SoBaseStereo* SoBaseStereo_ctor(global::SoStereoViewer* p0) { void* stereo = NewObject(); Keep(stereo, "StereoViewer", (System.IntPtr)p0); return (global::SoBaseStereo*)stereo; }
	internal static uint SoGLRenderAction_GetCacheContext(System.IntPtr p0) { return KeptValue<uint>((void*)p0, "CacheContext"); }
	internal static float SoGLRenderAction_GetDecimationPercentage(System.IntPtr p0) { return KeptValue<float>((void*)p0, "DecimationPercentage"); }
	internal static int SoGLRenderAction_GetDecimationType(System.IntPtr p0) { return KeptValue<int>((void*)p0, "DecimationType"); }
	internal static int SoGLRenderAction_GetFastEditSavePolicy(System.IntPtr p0) { return KeptValue<int>((void*)p0, "FastEditSavePolicy"); }
	/// <summary>
	/// Always 0 here, even after rendering or a reset; the real SoGLRenderAction counts the frames
	/// it renders, so code that waits for this counter to advance sees it stay at zero.
	/// </summary>
	internal static uint SoGLRenderAction_GetFrameCounter(System.IntPtr p0) { return 0; }
	internal static int SoGLRenderAction_GetInvalidateCacheMode(System.IntPtr p0) { return KeptValue<int>((void*)p0, "InvalidateCacheMode"); }
	internal static System.IntPtr SoGLRenderAction_GetLogicalViewportRegion(System.IntPtr p0) { return (System.IntPtr)KeptBytes((void*)p0, "LogicalViewportRegion", 48); }
	internal static int SoGLRenderAction_GetNumPasses(System.IntPtr p0) { return KeptValue<int>((void*)p0, "NumPasses"); }
	internal static int SoGLRenderAction_GetRenderingIsRemote(System.IntPtr p0) { return KeptValue<int>((void*)p0, "RenderingIsRemote"); }
	internal static int SoGLRenderAction_GetSortedLayersNumPasses(System.IntPtr p0) { return KeptValue<int>((void*)p0, "SortedLayersNumPasses"); }
	internal static int SoGLRenderAction_GetSortedTrianglesNumCaches(System.IntPtr p0) { return KeptValue<int>((void*)p0, "SortedTrianglesNumCaches"); }
	internal static int SoGLRenderAction_GetSortedTrianglesSortFrequency(System.IntPtr p0) { return KeptValue<int>((void*)p0, "SortedTrianglesSortFrequency"); }
	internal static int SoGLRenderAction_GetTransparencyType(System.IntPtr p0) { return KeptValue<int>((void*)p0, "TransparencyType"); }
	internal static System.IntPtr SoGLRenderAction_GetViewportRegion(System.IntPtr p0) { return (System.IntPtr)KeptBytes((void*)p0, "ViewportRegion", 48); }
	internal static int SoGLRenderAction_IsAlphaTest(System.IntPtr p0) { return KeptValue<int>((void*)p0, "AlphaTest"); }
	internal static int SoGLRenderAction_IsPassUpdate(System.IntPtr p0) { return KeptValue<int>((void*)p0, "PassUpdate"); }
	internal static int SoGLRenderAction_IsSmoothing(System.IntPtr p0) { return KeptValue<int>((void*)p0, "Smoothing"); }
	internal static int SoGLRenderAction_IsSortedLayersSupported() { return KeptValue<int>(null, "SoGLRenderAction.SortedLayersSupported"); }
	/// <summary>
	/// The given count is dropped, so GetFrameCounter does not hand it back; the real action
	/// restarts its frame counter at this value.
	/// </summary>
	internal static void SoGLRenderAction_ResetFrameCounter(System.IntPtr p0, uint p1) { }
	internal static void SoGLRenderAction_SetAlphaTest(System.IntPtr p0, int p1) { Keep((void*)p0, "AlphaTest", p1); }
	internal static void SoGLRenderAction_SetCacheContext(System.IntPtr p0, uint p1) { Keep((void*)p0, "CacheContext", p1); }
	internal static void SoGLRenderAction_SetDecimationValue(System.IntPtr p0, int p1, float p2) { Keep((void*)p0, "DecimationType", p1); Keep((void*)p0, "DecimationPercentage", p2); }
	internal static void SoGLRenderAction_SetFastEditSavePolicy(System.IntPtr p0, int p1) { Keep((void*)p0, "FastEditSavePolicy", p1); }
	internal static void SoGLRenderAction_SetInvalidateCacheMode(System.IntPtr p0, int p1) { Keep((void*)p0, "InvalidateCacheMode", p1); }
	internal static void SoGLRenderAction_SetNumPasses(System.IntPtr p0, int p1) { Keep((void*)p0, "NumPasses", p1); }
	internal static void SoGLRenderAction_SetPassUpdate(System.IntPtr p0, int p1) { Keep((void*)p0, "PassUpdate", p1); }
	internal static void SoGLRenderAction_SetRenderingIsRemote(System.IntPtr p0, int p1) { Keep((void*)p0, "RenderingIsRemote", p1); }
	internal static void SoGLRenderAction_SetSmoothing(System.IntPtr p0, int p1) { Keep((void*)p0, "Smoothing", p1); }
	internal static void SoGLRenderAction_SetSortedLayersNumPasses(System.IntPtr p0, int p1) { Keep((void*)p0, "SortedLayersNumPasses", p1); }
	internal static void SoGLRenderAction_SetSortedTrianglesNumCaches(System.IntPtr p0, int p1) { Keep((void*)p0, "SortedTrianglesNumCaches", p1); }
	internal static void SoGLRenderAction_SetSortedTrianglesSortFrequency(System.IntPtr p0, int p1) { Keep((void*)p0, "SortedTrianglesSortFrequency", p1); }
	internal static void SoGLRenderAction_SetTransparencyType(System.IntPtr p0, int p1) { Keep((void*)p0, "TransparencyType", p1); }
	internal static sbyte* SoWinComponent_GetClassName(global::SoWinComponent* p0) { return KeptString(p0, "ClassName"); }
	internal static sbyte* SoWinComponent_GetIconTitle(global::SoWinComponent* p0) { return KeptString(p0, "IconTitle"); }
	internal static sbyte* SoWinComponent_GetTitle(global::SoWinComponent* p0) { return KeptString(p0, "Title"); }
	internal static System.IntPtr SoWinComponent_GetWidget(global::SoWinComponent* p0) { return KeptValue<System.IntPtr>(p0, "Handle"); }
	internal static sbyte* SoWinComponent_GetWidgetName(global::SoWinComponent* p0) { return KeptString(p0, "WidgetName"); }
	internal static int SoWinComponent_IsFullScreen(global::SoWinComponent* p0) { return KeptValue<int>(p0, "FullScreen"); }
	internal static int SoWinComponent_IsFullScreenEnable(global::SoWinComponent* p0) { return KeptValue<int>(p0, "FullScreenEnable"); }
	internal static int SoWinComponent_IsTopLevelShell(global::SoWinComponent* p0) { return KeptValue<int>(p0, "TopLevelShell"); }
	internal static int SoWinComponent_IsVisible(global::SoWinComponent* p0) { return KeptValue<int>(p0, "Visible"); }
	internal static int SoWinComponent_SetFullScreen(global::SoWinComponent* p0, int p1) { Keep(p0, "FullScreen", p1); return 0; }
	internal static void SoWinComponent_SetFullScreenEnable(global::SoWinComponent* p0, int p1) { Keep(p0, "FullScreenEnable", p1); }
	internal static float SoWinFlyViewer_getMinSpeed(void* p0) { return KeptValue<float>(p0, "MinSpeed"); }
	internal static float SoWinFlyViewer_getSpeedMultiplier(void* p0) { return KeptValue<float>(p0, "SpeedMultiplier"); }
	internal static void SoWinFlyViewer_setMinSpeed(void* p0, float p1) { Keep(p0, "MinSpeed", p1); }
	internal static void SoWinFlyViewer_setSpeedMultiplier(void* p0, float p1) { Keep(p0, "SpeedMultiplier", p1); }
	internal static int SoWinGLWidget_GetBorderSize(global::SoWinGLWidget* p0) { return KeptValue<int>(p0, "BorderSize"); }
	internal static global::SoGLGraphicConfigTemplate* SoWinGLWidget_GetGraphicConfigTemplate(global::SoWinGLWidget* p0) { return (global::SoGLGraphicConfigTemplate*)KeptPtr(p0, "GraphicConfigTemplate"); }
	internal static int SoWinGLWidget_GetPixelFormat(global::SoWinGLWidget* p0) { return KeptValue<int>(p0, "PixelFormat"); }
	internal static int SoWinGLWidget_IsBorder(global::SoWinGLWidget* p0) { return KeptValue<int>(p0, "Border"); }
	internal static int SoWinGLWidget_IsDoubleBuffer(global::SoWinGLWidget* p0) { return KeptValue<int>(p0, "DoubleBuffer"); }
	internal static int SoWinGLWidget_IsDrawToFrontBufferEnable(global::SoWinGLWidget* p0) { return KeptValue<int>(p0, "DrawToFrontBufferEnable"); }
	internal static int SoWinGLWidget_IsFSAASupported(global::SoWinGLWidget* p0) { return KeptValue<int>(p0, "FsaaSupported"); }
	internal static void SoWinGLWidget_SetBorder(global::SoWinGLWidget* p0, int p1) { Keep(p0, "Border", p1); }
	internal static void SoWinGLWidget_SetDoubleBuffer(global::SoWinGLWidget* p0, int p1) { Keep(p0, "DoubleBuffer", p1); }
	internal static void SoWinGLWidget_SetDrawToFrontBufferEnable(global::SoWinGLWidget* p0, int p1) { Keep(p0, "DrawToFrontBufferEnable", p1); }
	internal static void SoWinGLWidget_SetFloatingColorBuffer(global::SoWinGLWidget* p0, int p1, int p2) { KeepArgs(p0, "FloatingColorBuffer", p1, p2); }
	internal static void SoWinGLWidget_SetFullSceneAntialiasing(global::SoWinGLWidget* p0, int p1, float p2, int p3) { KeepArgs(p0, "FullSceneAntialiasing", p1, p2, p3); }
	internal static void SoWinGLWidget_SetFullSceneAntialiasing(global::SoWinGLWidget* p0, int p1, int p2, int p3) { KeepArgs(p0, "FullSceneAntialiasing", p1, p2, p3); }
	internal static void SoWinGLWidget_SetGraphicConfigTemplate(global::SoWinGLWidget* p0, global::SoGLGraphicConfigTemplate* p1) { Keep(p0, "GraphicConfigTemplate", (global::System.IntPtr)p1); }
	internal static void SoWinGLWidget_SetStealFocus(global::SoWinGLWidget* p0, int p1) { Keep(p0, "StealFocus", p1); }
	internal static int SoWinGLWidget_SwapOverlayBuffers(global::SoWinGLWidget* p0) { return 0; }
	internal static global::SoWinKeyboard* SoWinKeyboard_ctor(global::SoWinKeyboard* p0, int p1) { return (global::SoWinKeyboard*)NewObject(); }
	internal static void SoWinMaterialEditor_attachVRML(System.IntPtr p0, System.IntPtr p1) { Keep((void*)p0, "AttachedVRML", p1); }
	internal static int SoWinMaterialEditor_getUpdateFrequency(System.IntPtr p0) { return KeptValue<int>((void*)p0, "UpdateFrequency"); }
	internal static int SoWinMaterialEditor_isAttachedVRML(System.IntPtr p0) { return Kept<System.IntPtr>((void*)p0, "AttachedVRML") != System.IntPtr.Zero ? 1 : 0; }
	internal static void SoWinMaterialEditor_setMaterialVRML(System.IntPtr p0, System.IntPtr p1) { Keep((void*)p0, "MaterialVRML", p1); }
	internal static void SoWinMaterialEditor_setUpdateFrequency(System.IntPtr p0, int p1) { Keep((void*)p0, "UpdateFrequency", p1); }
	internal static global::SoWinMouse* SoWinMouse_ctor(global::SoWinMouse* p0, int p1) { return (global::SoWinMouse*)NewObject(); }
	internal static global::SbColor* SoWinRenderArea_getBackgroundColor(global::SoWinRenderArea* p0) { return (global::SbColor*)KeptBytes(p0, "BackgroundColor", 12); }
	internal static int SoWinRenderArea_getBackgroundIndex(global::SoWinRenderArea* p0) { return KeptValue<int>(p0, "BackgroundIndex"); }
	internal static int SoWinRenderArea_getFastEditSavePolicy(global::SoWinRenderArea* p0) { return KeptValue<int>(p0, "FastEditSavePolicy"); }
	internal static int SoWinRenderArea_getInvalidateCacheMode(global::SoWinRenderArea* p0) { return KeptValue<int>(p0, "InvalidateCacheMode"); }
	internal static int SoWinRenderArea_getOverlayBackgroundIndex(global::SoWinRenderArea* p0) { return KeptValue<int>(p0, "OverlayBackgroundIndex"); }
	internal static global::SoSceneManager* SoWinRenderArea_getOverlaySceneManager(global::SoWinRenderArea* p0) { return (global::SoSceneManager*)KeptPtr(p0, "OverlaySceneManager"); }
	internal static uint SoWinRenderArea_getRedrawPriority(global::SoWinRenderArea* p0) { return KeptValue<uint>(p0, "RedrawPriority"); }
	internal static global::SoSceneManager* SoWinRenderArea_getSceneManager(global::SoWinRenderArea* p0) { return (global::SoSceneManager*)KeptPtr(p0, "SceneManager"); }
	internal static int SoWinRenderArea_getSortedTrianglesNumCaches(global::SoWinRenderArea* p0) { return KeptValue<int>(p0, "SortedTrianglesNumCaches"); }
	internal static int SoWinRenderArea_getSortedTrianglesSortFrequency(global::SoWinRenderArea* p0) { return KeptValue<int>(p0, "SortedTrianglesSortFrequency"); }
	internal static int SoWinRenderArea_getTransparencyType(global::SoWinRenderArea* p0) { return KeptValue<int>(p0, "TransparencyType"); }
	internal static global::SbViewportRegion* SoWinRenderArea_getViewportRegion(global::SoWinRenderArea* p0) { return (global::SbViewportRegion*)KeptBytes(p0, "ViewportRegion", 48); }
	internal static int SoWinRenderArea_isAutoRedraw(global::SoWinRenderArea* p0) { return KeptValue<int>(p0, "AutoRedraw"); }
	internal static int SoWinRenderArea_isClearBeforeOverlayRender(global::SoWinRenderArea* p0) { return KeptValue<int>(p0, "ClearBeforeOverlayRender"); }
	internal static int SoWinRenderArea_isClearBeforeRender(global::SoWinRenderArea* p0) { return KeptValue<int>(p0, "ClearBeforeRender"); }
	internal static int SoWinRenderArea_isClearZBufferBeforeRender(global::SoWinRenderArea* p0) { return KeptValue<int>(p0, "ClearZBufferBeforeRender"); }
	internal static int SoWinRenderArea_isFloatingColorBufferSupported() { return KeptValue<int>(null, "SoWinRenderArea.FloatingColorBufferSupported"); }
	/// <summary>
	/// Neither selection call records anything; in the real render area they make a change in the
	/// given SoSelection trigger a redraw, which never happens here.
	/// </summary>
	internal static void SoWinRenderArea_redrawOnSelectionChange(global::SoWinRenderArea* p0, global::SoSelection* p1) { }
	internal static void SoWinRenderArea_redrawOverlayOnSelectionChange(global::SoWinRenderArea* p0, global::SoSelection* p1) { }
	/// <summary>
	/// The device is not stored, so no events from it reach the render area, and unregisterDevice,
	/// also empty, has nothing to remove; the real area listens to each device registered with it.
	/// </summary>
	internal static void SoWinRenderArea_registerDevice(global::SoWinRenderArea* p0, global::SoWinDevice* p1) { }
	/// <summary>
	/// Nothing is drawn here and nothing is queued by scheduleOverlayRedraw below, whereas the real
	/// render area renders its overlay scene graph.
	/// </summary>
	internal static void SoWinRenderArea_renderOverlay(global::SoWinRenderArea* p0) { }
	internal static void SoWinRenderArea_scheduleOverlayRedraw(global::SoWinRenderArea* p0) { }
	internal static void SoWinRenderArea_setAntialiasing(global::SoWinRenderArea* p0, int p1, int p2) { KeepArgs(p0, "Antialiasing", p1, p2); }
	internal static void SoWinRenderArea_setAutoRedraw(global::SoWinRenderArea* p0, int p1) { Keep(p0, "AutoRedraw", p1); }
	internal static void SoWinRenderArea_setBackgroundIndex(global::SoWinRenderArea* p0, int p1) { Keep(p0, "BackgroundIndex", p1); }
	internal static void SoWinRenderArea_setClearBeforeOverlayRender(global::SoWinRenderArea* p0, int p1) { Keep(p0, "ClearBeforeOverlayRender", p1); }
	internal static void SoWinRenderArea_setClearBeforeRender(global::SoWinRenderArea* p0, int p1, int p2) { KeepArgs(p0, "ClearBeforeRender", p1, p2); }
	internal static void SoWinRenderArea_setFastEditSavePolicy(global::SoWinRenderArea* p0, int p1) { Keep(p0, "FastEditSavePolicy", p1); }
	internal static void SoWinRenderArea_setGLRenderAction(global::SoWinRenderArea* p0, global::SoGLRenderAction* p1) { Keep(p0, "GLRenderAction", (global::System.IntPtr)p1); }
	internal static void SoWinRenderArea_setInvalidateCacheMode(global::SoWinRenderArea* p0, int p1) { Keep(p0, "InvalidateCacheMode", p1); }
	internal static void SoWinRenderArea_setOverlayBackgroundIndex(global::SoWinRenderArea* p0, int p1) { Keep(p0, "OverlayBackgroundIndex", p1); }
	internal static void SoWinRenderArea_setOverlayGLRenderAction(global::SoWinRenderArea* p0, global::SoGLRenderAction* p1) { Keep(p0, "OverlayGLRenderAction", (global::System.IntPtr)p1); }
	internal static void SoWinRenderArea_setOverlaySceneGraph(global::SoWinRenderArea* p0, global::SoNode* p1) { Keep(p0, "OverlaySceneGraph", (global::System.IntPtr)p1); }
	internal static void SoWinRenderArea_setOverlaySceneManager(global::SoWinRenderArea* p0, global::SoSceneManager* p1) { Keep(p0, "OverlaySceneManager", (global::System.IntPtr)p1); }
	internal static void SoWinRenderArea_setRedrawPriority(global::SoWinRenderArea* p0, uint p1) { Keep(p0, "RedrawPriority", p1); }
	internal static void SoWinRenderArea_setSceneGraph(global::SoWinRenderArea* p0, global::SoNode* p1) { Keep(p0, "SceneGraph", (global::System.IntPtr)p1); }
	internal static void SoWinRenderArea_setSceneManager(global::SoWinRenderArea* p0, global::SoSceneManager* p1) { Keep(p0, "SceneManager", (global::System.IntPtr)p1); }
	internal static void SoWinRenderArea_setSortedTrianglesNumCaches(global::SoWinRenderArea* p0, int p1) { Keep(p0, "SortedTrianglesNumCaches", p1); }
	internal static void SoWinRenderArea_setSortedTrianglesSortFrequency(global::SoWinRenderArea* p0, int p1) { Keep(p0, "SortedTrianglesSortFrequency", p1); }
	internal static void SoWinRenderArea_setTransparencyType(global::SoWinRenderArea* p0, int p1) { Keep(p0, "TransparencyType", p1); }
	internal static void SoWinRenderArea_unregisterDevice(global::SoWinRenderArea* p0, global::SoWinDevice* p1) { }
	internal static void SoWinViewer_actualRendering(global::SoWinViewer* p0) { }
	/// <summary>
	/// Empty: the viewer camera's near and far planes stay as they were, unlike the real viewer,
	/// which fits them to the scene's bounds.
	/// </summary>
	internal static void SoWinViewer_adjustClippingPlanes(global::SoWinViewer* p0) { }
	internal static void* SoWinViewer_getBottomRight(global::SoWinViewer* p0) { return (void*)KeptBytes(p0, "BottomRight", 4); }
	internal static void* SoWinViewer_getSize(global::SoWinViewer* p0) { return (void*)KeptBytes(p0, "Size", 4); }
	internal static float SoWinViewer_getStereoBalance(global::SoWinViewer* p0) { return KeptValue<float>(p0, "StereoBalance"); }
	internal static float SoWinViewer_getStereoOffset(global::SoWinViewer* p0) { return KeptValue<float>(p0, "StereoOffset"); }
	internal static global::SoBaseStereo* SoWinViewer_getStereoViewType(global::SoWinViewer* p0) { return (global::SoBaseStereo*)KeptPtr(p0, "StereoViewType"); }
	internal static void* SoWinViewer_getTopLeft(global::SoWinViewer* p0) { return (void*)KeptBytes(p0, "TopLeft", 4); }
	internal static global::SoCamera* SoWinViewer_getViewerCamera(global::SoWinViewer* p0) { return (global::SoCamera*)KeptPtr(p0, "ViewerCamera"); }
	internal static void SoWinViewer_getViewport(global::SoWinViewer* p0, short* p1, short* p2, short* p3, short* p4) { KeptTo(p0, "Viewport", p1, 0, 2); KeptTo(p0, "Viewport", p2, 2, 2); KeptTo(p0, "Viewport", p3, 4, 2); KeptTo(p0, "Viewport", p4, 6, 2); }
	internal static int SoWinViewer_isStereoActive(global::SoWinViewer* p0) { return KeptValue<int>(p0, "StereoActive"); }
	internal static int SoWinViewer_isStereoViewReversed(global::SoWinViewer* p0) { return KeptValue<int>(p0, "StereoViewReversed"); }
	internal static int SoWinViewer_isViewerDoubleBuffer(global::SoWinViewer* p0) { return KeptValue<int>(p0, "ViewerDoubleBuffer"); }
	internal static void SoWinViewer_reverseStereoView(global::SoWinViewer* p0, int p1) { Keep(p0, "StereoViewReversed", p1); }
	internal static void SoWinViewer_setCameraTypeChangeCallback(global::SoWinViewer* p0, void* p1, void* p2) { KeepArgs(p0, "CameraTypeChangeCallback", Ptr(p1), Ptr(p2)); }
	internal static void SoWinViewer_setStereoActive(global::SoWinViewer* p0, int p1) { Keep(p0, "StereoActive", p1); }
	internal static void SoWinViewer_setStereoBalance(global::SoWinViewer* p0, float p1) { Keep(p0, "StereoBalance", p1); }
	internal static void SoWinViewer_setStereoOffset(global::SoWinViewer* p0, float p1) { Keep(p0, "StereoOffset", p1); }
	internal static void SoWinViewer_setStereoViewType(global::SoWinViewer* p0, global::SoBaseStereo* p1) { Keep(p0, "StereoViewType", (global::System.IntPtr)p1); }
	internal static void SoWinViewer_setViewport(global::SoWinViewer* p0, short p1, short p2, short p3, short p4) { KeepArgs(p0, "Viewport", p1, p2, p3, p4); }
	/// <summary>
	/// Shows no dialog and returns at once; the real call opens a Windows message box with the
	/// given texts and waits for the user.
	/// </summary>
	internal static void SoWin_CreateSimpleErrorDialog(global::HWND__* p0, sbyte* p1, sbyte* p2, sbyte* p3) { }
	/// <summary>
	/// Releases nothing; the real call shuts the toolkit down after Init.
	/// </summary>
	internal static void SoWin_Finish() { }
	internal static global::SoConsole* SoWin_GetErrorConsole() { return (global::SoConsole*)KeptPtr(null, "SoWin.ErrorConsole"); }
	/// <summary>
	/// Both Init overloads do nothing, so no Inventor database, SoWin state or top-level window
	/// exists afterwards, unlike the real call, which sets these up before any other toolkit use.
	/// </summary>
	internal static void SoWin_Init(global::HWND__* p0) { }
	internal static void SoWin_Init() { }
	/// <summary>
	/// Returns at once; the real SoWin main loop keeps dispatching Windows messages until the
	/// application quits, so code placed after MainLoop runs straight away here.
	/// </summary>
	internal static void SoWin_MainLoop() { }
	internal static void aert(global::SoGLRenderToBuffer* p0) { }
	internal static int aeru(void* p0) { return 0; }
	internal static global::SoGLRenderToBuffer* aerv(bool p0) { return (global::SoGLRenderToBuffer*)NewObject(); }
	internal static int afap(global::SoGLDisplayList* p0) { return KeptValue<int>(p0, "Type"); }
	internal static int afaq(global::SoGLDisplayList* p0) { return KeptValue<int>(p0, "NumAllocated"); }
	internal static int afar(global::SoGLDisplayList* p0) { return KeptValue<int>(p0, "Context"); }
	internal static int afas(global::SoGLDisplayList* p0) { return KeptValue<int>(p0, "RefCount"); }
	internal static void afau(global::SoGLDisplayList* p0, global::SoGLRenderCache* p1) { Keep(p0, "ParentRenderCache", (global::System.IntPtr)p1); }
	internal static void afav(global::SoGLDisplayList* p0, int p1) { Keep(p0, "CompileAndExecute", p1); }
	internal static int afaw(global::SoGLDisplayList* p0) { return KeptValue<int>(p0, "CompileAndExecute"); }
	internal static global::SoGLDisplayList* afax(global::SoGLDisplayList* p0, global::SoState* p1, int p2, int p3) { return (global::SoGLDisplayList*)NewObject(); }
	internal static void afay(global::SoGLDisplayList* p0, global::SoState* p1, int p2) { }
	internal static void afaz(global::SoGLDisplayList* p0, global::SoState* p1) { }
	internal static void afba(global::SoGLDisplayList* p0, global::SoState* p1, int p2) { }
	internal static void afbb(global::SoGLDisplayList* p0, global::SoState* p1) { }
	internal static global::SoWinViewer* aiba(global::SoWinCollisionViewer* p0) { return (global::SoWinViewer*)KeptPtr(p0, "Viewer"); }
	internal static void aibb(global::SoWinCollisionViewer* p0, float p1) { Keep(p0, "Distance", p1); }
	internal static float aibc(global::SoWinCollisionViewer* p0) { return KeptValue<float>(p0, "Distance"); }
	internal static void aibd(global::SoWinCollisionViewer* p0, int p1) { Keep(p0, "NumSteps", p1); }
	internal static int aibe(global::SoWinCollisionViewer* p0) { return KeptValue<int>(p0, "NumSteps"); }
	internal static void aibf(global::SoWinCollisionViewer* p0, int p1) { Keep(p0, "CollisionDetection", p1); }
	internal static int aibg(global::SoWinCollisionViewer* p0) { return KeptValue<int>(p0, "CollisionDetection"); }
	internal static int aice(global::SoWinExaminerViewer* p0) { return KeptValue<int>(p0, "FeedbackVisible"); }
	internal static int aicf(global::SoWinExaminerViewer* p0) { return KeptValue<int>(p0, "FeedbackSize"); }
	internal static int aicg(global::SoWinExaminerViewer* p0) { return KeptValue<int>(p0, "Animation"); }
	internal static int aich(global::SoWinExaminerViewer* p0) { return KeptValue<int>(p0, "Animating"); }
	internal static void aicj(global::SoWinExaminerViewer* p0, int p1) { Keep(p0, "FeedbackVisible", p1); }
	internal static void aick(global::SoWinExaminerViewer* p0, int p1) { Keep(p0, "FeedbackSize", p1); }
	internal static void aicl(global::SoWinExaminerViewer* p0, int p1) { Keep(p0, "Animation", p1); }
	internal static void aicm(global::SoWinExaminerViewer* p0) { }
	internal static int aics(global::SoWinFullViewer* p0) { return KeptValue<int>(p0, "Decoration"); }
	internal static int aict(global::SoWinFullViewer* p0) { return KeptValue<int>(p0, "PopupMenu"); }
	internal static int aicu(global::SoWinFullViewer* p0) { return KeptValue<int>(p0, "ClientPopupMenuInstalled"); }
	internal static int aicw(global::SoWinFullViewer* p0) { return 0; }
	internal static void aicx(global::SoWinFullViewer* p0, int p1) { Keep(p0, "Decoration", p1); }
	internal static void aicy(global::SoWinFullViewer* p0, int p1) { Keep(p0, "PopupMenu", p1); }
	internal static int aigd(global::SoWinViewer* p0) { return KeptValue<int>(p0, "Headlight"); }
	internal static int aigf(global::SoWinViewer* p0) { return KeptValue<int>(p0, "BufferingType"); }
	internal static int aigg(global::SoWinViewer* p0) { return KeptValue<int>(p0, "Viewing"); }
	internal static int aigh(global::SoWinViewer* p0) { return KeptValue<int>(p0, "DirectViz"); }
	internal static int aigi(global::SoWinViewer* p0) { return KeptValue<int>(p0, "Cursor"); }
	internal static int aigj(global::SoWinViewer* p0) { return KeptValue<int>(p0, "AutoClipping"); }
	internal static void aigk(global::SoWinViewer* p0, int p1) { Keep(p0, "DetailSeek", p1); }
	internal static int aigl(global::SoWinViewer* p0) { return KeptValue<int>(p0, "DetailSeek"); }
	internal static void aigm(global::SoWinViewer* p0, float p1) { Keep(p0, "SeekTime", p1); }
	internal static float aign(global::SoWinViewer* p0) { return KeptValue<float>(p0, "SeekTime"); }
	internal static int aigo(global::SoWinViewer* p0) { return KeptValue<int>(p0, "DecimationStrategy"); }
	internal static int aigp(global::SoWinViewer* p0) { return KeptValue<int>(p0, "GoalNumberOfTriangles"); }
	internal static float aigq(global::SoWinViewer* p0) { return KeptValue<float>(p0, "GoalFramesPerSecond"); }
	internal static float aigr(global::SoWinViewer* p0) { return KeptValue<float>(p0, "FixedPercentage"); }
	internal static int aigs(global::SoWinViewer* p0) { return KeptValue<int>(p0, "FullRenderingWhenStill"); }
	internal static int aigt(global::SoWinViewer* p0) { return KeptValue<int>(p0, "StillNow"); }
	internal static int aigu(global::SoWinViewer* p0) { return KeptValue<int>(p0, "NumSamples"); }
	internal static void aigv(global::SoWinViewer* p0, int p1) { Keep(p0, "MouseWheelDolly", p1); }
	internal static int aigw(global::SoWinViewer* p0) { return KeptValue<int>(p0, "CursorStyle"); }
	internal static void aigx(global::SoWinViewer* p0, float p1) { Keep(p0, "AutoClipTolerance", p1); }
	internal static float aigy(global::SoWinViewer* p0) { return KeptValue<float>(p0, "AutoClipTolerance"); }
	internal static void aigz(global::SoWinViewer* p0, int p1) { Keep(p0, "Headlight", p1); }
	internal static void aiha(global::SoWinViewer* p0, int p1, int p2) { Keep(p0, "DrawStyle" + p1, p2); }
	internal static int aihb(global::SoWinViewer* p0, int p1) { return KeptValue<int>(p0, "DrawStyle" + p1); }
	internal static void aihc(global::SoWinViewer* p0, int p1) { Keep(p0, "BufferingType", p1); }
	internal static void aihd(global::SoWinViewer* p0, int p1) { Keep(p0, "AutoClipping", p1); }
	internal static void aihe(global::SoWinViewer* p0, long p1) { }
	internal static void aihf(global::SoWinViewer* p0, long p1) { }
	internal static void aihg(global::SoWinViewer* p0, int p1) { Keep(p0, "DecimationStrategy", p1); }
	internal static void aihh(global::SoWinViewer* p0, int p1) { Keep(p0, "GoalNumberOfTriangles", p1); }
	internal static void aihi(global::SoWinViewer* p0, float p1) { Keep(p0, "GoalFramesPerSecond", p1); }
	internal static void aihj(global::SoWinViewer* p0, float p1) { Keep(p0, "FixedPercentage", p1); }
	internal static void aihk(global::SoWinViewer* p0, int p1) { Keep(p0, "FullRenderingWhenStill", p1); }
	internal static void aihl(global::SoWinViewer* p0, int p1) { Keep(p0, "NumSamples", p1); }
	internal static float aihm(global::SoWinViewer* p0) { return KeptValue<float>(p0, "CurrentDecimationPercentage"); }
	internal static int aihy(global::SoWinColorEditor* p0) { return KeptValue<int>(p0, "Attached"); }
	internal static global::SbColor* aihz(global::SoWinColorEditor* p0) { return (global::SbColor*)KeptBytes(p0, "Color", 12); }
	internal static int aiia(global::SoWinColorEditor* p0) { return KeptValue<int>(p0, "WYSIWYG"); }
	internal static int aiib(global::SoWinColorEditor* p0) { return KeptValue<int>(p0, "CurrentSliders"); }
	internal static int aiic(global::SoWinColorEditor* p0) { return KeptValue<int>(p0, "UpdateFrequency"); }
	internal static void aiie(global::SoWinColorEditor* p0, global::SoSFColor* p1, global::SoBase* p2) { Keep(p0, "Attached", 1); }
	internal static void aiie(global::SoWinColorEditor* p0, global::SoMFUInt32* p1, int p2, global::SoBase* p3) { Keep(p0, "Attached", 1); }
	internal static void aiie(global::SoWinColorEditor* p0, global::SoMFColor* p1, int p2, global::SoBase* p3) { Keep(p0, "Attached", 1); }
	internal static void aiif(global::SoWinColorEditor* p0) { Keep(p0, "Attached", 0); }
	internal static void aiih(global::SoWinColorEditor* p0, int p1) { Keep(p0, "WYSIWYG", p1); }
	internal static void aiii(global::SoWinColorEditor* p0, int p1) { Keep(p0, "CurrentSliders", p1); }
	internal static void aiij(global::SoWinColorEditor* p0, int p1) { Keep(p0, "UpdateFrequency", p1); }
	internal static global::SbVec2s* aijg(global::SoWinDevice* p0) { return (global::SbVec2s*)KeptBytes(p0, "WindowSize", 4); }
	internal static void aijh(global::SoWinSpaceball* p0, float p1) { Keep(p0, "RotationScaleFactor", p1); }
	internal static float aiji(global::SoWinSpaceball* p0) { return KeptValue<float>(p0, "RotationScaleFactor"); }
	internal static void aijj(global::SoWinSpaceball* p0, float p1) { Keep(p0, "TranslationScaleFactor", p1); }
	internal static float aijk(global::SoWinSpaceball* p0) { return KeptValue<float>(p0, "TranslationScaleFactor"); }
	internal static void aijl(global::SoWinSpaceball* p0, int p1) { Keep(p0, "FocusToWindow", p1); }
	internal static int aijm(global::SoWinSpaceball* p0) { return KeptValue<int>(p0, "FocusToWindow"); }
	internal static int aijn() { return 0; }
	internal static void ajgg(global::SoGLGraphicConfigTemplate* p0, int p1) { Keep(p0, "DoubleBuffer", p1); }
	internal static int ajgh(global::SoGLGraphicConfigTemplate* p0) { return KeptValue<int>(p0, "DoubleBuffer"); }
	internal static void ajgi(global::SoGLGraphicConfigTemplate* p0, int p1) { Keep(p0, "StereoBuffer", p1); }
	internal static int ajgj(global::SoGLGraphicConfigTemplate* p0) { return KeptValue<int>(p0, "StereoBuffer"); }
	internal static void ajgk(global::SoGLGraphicConfigTemplate* p0, int p1) { Keep(p0, "Accelerated", p1); }
	internal static int ajgl(global::SoGLGraphicConfigTemplate* p0) { return KeptValue<int>(p0, "Accelerated"); }
	internal static void ajgm(global::SoGLGraphicConfigTemplate* p0, int p1) { Keep(p0, "Overlays", p1); }
	internal static int ajgn(global::SoGLGraphicConfigTemplate* p0) { return KeptValue<int>(p0, "Overlays"); }
	internal static void ajgo(global::SoGLGraphicConfigTemplate* p0, int p1, int p2, int p3) { KeepArgs(p0, "Depth", p1, p2, p3); }
	internal static void ajgq(global::SoGLGraphicConfigTemplate* p0, int p1, int p2, int p3) { KeepArgs(p0, "IndexedColor", p1, p2, p3); }
	internal static int ajgs(global::SoGLGraphicConfigTemplate* p0) { return KeptValue<int>(p0, "FloatRGBAColor"); }
	internal static void ajgt(global::SoGLGraphicConfigTemplate* p0, int p1, int p2, int p3, int p4, int p5, int p6, int p7, int p8, int p9) { KeepArgs(p0, "RGBAColor", p1, p2, p3, p4, p5, p6, p7, p8, p9); }
	internal static void ajgv(global::SoGLGraphicConfigTemplate* p0, int p1, int p2, int p3, int p4, int p5, int p6, int p7, int p8, int p9) { KeepArgs(p0, "FloatRGBAColor", p1, p2, p3, p4, p5, p6, p7, p8, p9); }
	internal static void ajgx(global::SoGLGraphicConfigTemplate* p0, int p1, int p2, int p3, int p4, int p5, int p6, int p7, int p8, int p9) { KeepArgs(p0, "Accum", p1, p2, p3, p4, p5, p6, p7, p8, p9); }
	internal static void ajgz(global::SoGLGraphicConfigTemplate* p0, int p1, int p2, int p3) { KeepArgs(p0, "Stencil", p1, p2, p3); }
	internal static void ajhb(global::SoGLGraphicConfigTemplate* p0, int p1, int p2, int p3) { KeepArgs(p0, "FullSceneAntialiasing", p1, p2, p3); }
	internal static int ajin(global::SoGLCacheList* p0, global::SoGLRenderAction* p1) { return 0; }
	internal static int ajio(global::SoGLCacheList* p0, global::SoGLRenderAction* p1, int p2) { return 0; }
	internal static void ajip(global::SoGLCacheList* p0, global::SoGLRenderAction* p1) { }
	internal static void ajiq(global::SoGLCacheList* p0) { }
	internal static void ajir(global::SoGLRenderCache* p0, uint p1, uint p2, uint p3) { KeepArgs(p0, "LazyBits", p1, p2, p3); }
	internal static void ajis(global::SoGLRenderCache* p0, int p1) { Keep(p0, "CompileAndExecute", p1); }
	internal static int ajit(global::SoGLRenderCache* p0) { return KeptValue<int>(p0, "CompileAndExecute"); }
	internal static global::SoGLCacheList* ajiu(global::SoGLRenderCache* p0) { return (global::SoGLCacheList*)KeptPtr(p0, "GLCacheList"); }
	internal static void ajiw(global::SoGLRenderCache* p0, global::SoState* p1) { }
	internal static void ajix(global::SoGLRenderCache* p0) { }
	internal static void ajiy(global::SoGLRenderCache* p0, global::SoState* p1) { }
}
