// Stand-in for the native toolkit (not rebuilt here; see the README): the native functions that the
// wrappers of this area call. A setter keeps its value for the object, the matching getter hands it back,
// a constructor makes a zeroed object, anything else returns its type's default.
internal unsafe partial class Module1
{
	/// <summary>
	/// Answers the wrappers' native calls from the stub's own store, not from a scene graph.
	/// Per-object values are filed under the object pointer and a property name. Class-wide values
	/// are filed under a null object and a dotted, class-qualified name. Struct results come from
	/// KeptBytes with a fixed byte length for each type. Each node-kit catalog getter asks
	/// ClassObject for a name ending in ".catalog", the marker calls share the Markers() table
	/// keyed by marker index, and the VRML LOD calls keep their levels through the MF list helpers.
	/// </summary>
	internal static global::SoNodekitCatalog* DOTNET_GetClassNodekitCatalog() { return (global::SoNodekitCatalog*)ClassObject("SoScale2UniformDragger.catalog"); }
	internal static global::SoNodekitCatalog* EllipsoidDraggerGetClassNodekitCatalog() { return (global::SoNodekitCatalog*)ClassObject("SoEllipsoidDragger.catalog"); }
	internal static global::SbCylinder* GetCylinder(global::SbCylinderProjector* p0) { return (global::SbCylinder*)KeptBytes(p0, "Cylinder", 28); }
	internal static sbyte* GetFullURLName(global::SoWWWAnchor* p0) { return KeptString(p0, "FullURLName"); }
	internal static global::SbLine* GetLine(global::SbLineProjector* p0) { return (global::SbLine*)KeptBytes(p0, "Line", 24); }
	/// <summary>
	/// Only the four bytes of the size are kept for the marker. The bitmap in p2 and the remaining
	/// arguments are ignored, unlike SoMarkerSet.addMarker in Open Inventor, which stores the
	/// bitmap so the marker can be drawn.
	/// </summary>
	internal static void InventorNet_SoMarkerSet_AddMarker_int_SbVec2s_byte_uint_bool_bool(int p0, global::SbVec2s* p1, byte* p2, uint* p3, int p4, int p5) { Markers()[p0] = Bytes(p1, 4); }
	internal static void InventorNet_SoMarkerSet_AddMarker_int_SoMarker(int p0, global::SoMarker* p1) { Markers()[p0] = Ptr(p1); }
	internal static int InventorNet_SoMarkerSet_GetNumDefinedMarkers_int() { return Markers().Count; }
	internal static int InventorNet_SoMarkerSet_RemoveMarker_int(int p0) { return Markers().Remove(p0) ? 1 : 0; }
	internal static uint NativeGetGluingLevel(void* p0) { return KeptValue<uint>(p0, "GluingLevel"); }
	internal static int NativeGetVerbosity(void* p0) { return 0; }
	internal static int NativeIsGluing(void* p0) { return KeptValue<int>(p0, "Gluing"); }
	internal static int NativeIsObjectBBoxOnly(void* p0) { return KeptValue<int>(p0, "ObjectBBoxOnly"); }
	internal static int NativeIsSceneBBoxOnly(void* p0) { return KeptValue<int>(p0, "SceneBBoxOnly"); }
	internal static void NativeSetGluing(void* p0, int p1) { Keep(p0, "Gluing", p1); }
	internal static void NativeSetGluingLevel(void* p0, uint p1) { Keep(p0, "GluingLevel", p1); }
	internal static void NativeSetObjectBBoxOnly(void* p0, int p1) { Keep(p0, "ObjectBBoxOnly", p1); }
	internal static void NativeSetSceneBBoxOnly(void* p0, int p1) { Keep(p0, "SceneBBoxOnly", p1); }
	internal static System.IntPtr NativeSoTranslate2DraggerGetClassNodekitCatalog() { return KeptValue<System.IntPtr>(null, "SoTranslate2Dragger.ClassNodekitCatalog"); }
	/// <summary>
	/// The constructor arguments are dropped and the object starts zeroed. So GetCylinder and the
	/// tolerance and orient-to-eye values give kept or default values, not the ones passed here.
	/// Open Inventor's projectors, by contrast, keep the shape, tolerance and orient-to-eye flag
	/// given to their constructor. The same holds for each projector constructor through
	/// SbSphereSheetProjector_new.
	/// </summary>
	internal static void* SbCylinderPlaneProjector_new(void* p0, float p1, int p2) { return (void*)NewObject(); }
	internal static void* SbCylinderPlaneProjector_new(global::SbCylinder* p0, float p1, int p2) { return (void*)NewObject(); }
	internal static float SbCylinderSectionProjector_getTolerance(global::SbCylinderSectionProjector* p0) { return KeptValue<float>(p0, "Tolerance"); }
	internal static void* SbCylinderSectionProjector_new(void* p0, float p1, int p2) { return (void*)NewObject(); }
	internal static void* SbCylinderSectionProjector_new(global::SbCylinder* p0, float p1, int p2) { return (void*)NewObject(); }
	internal static void SbCylinderSectionProjector_setTolerance(global::SbCylinderSectionProjector* p0, float p1) { Keep(p0, "Tolerance", p1); }
	internal static void* SbCylinderSheetProjector_new(void* p0, int p1) { return (void*)NewObject(); }
	internal static void* SbCylinderSheetProjector_new(global::SbCylinder* p0, int p1) { return (void*)NewObject(); }
	internal static global::SbPlane* SbPlaneProjector_GetPlane(global::SbPlaneProjector* p0) { return (global::SbPlane*)KeptBytes(p0, "Plane", 16); }
	internal static int SbPlaneProjector_IsOrientToEye(global::SbPlaneProjector* p0) { return KeptValue<int>(p0, "OrientToEye"); }
	internal static void SbPlaneProjector_SetOrientToEye(global::SbPlaneProjector* p0, int p1) { Keep(p0, "OrientToEye", p1); }
	internal static void* SbPlaneProjector_new(void* p0, int p1) { return (void*)NewObject(); }
	internal static void* SbPlaneProjector_new(global::SbPlane* p0, int p1) { return (void*)NewObject(); }
	internal static void* SbSpherePlaneProjector_new(void* p0, float p1, int p2) { return (void*)NewObject(); }
	internal static void* SbSpherePlaneProjector_new(global::SbSphere* p0, float p1, int p2) { return (void*)NewObject(); }
	internal static void* SbSphereSectionProjector_new(void* p0, float p1, int p2) { return (void*)NewObject(); }
	internal static void* SbSphereSectionProjector_new(global::SbSphere* p0, float p1, int p2) { return (void*)NewObject(); }
	internal static void* SbSphereSheetProjector_new(void* p0, int p1) { return (void*)NewObject(); }
	internal static void* SbSphereSheetProjector_new(global::SbSphere* p0, int p1) { return (void*)NewObject(); }
	internal static void SetFront(global::SbCylinderProjector* p0, int p1) { Keep(p0, "Front", p1); }
	internal static void SetOrientToEye(global::SbCylinderProjector* p0, int p1) { Keep(p0, "OrientToEye", p1); }
	internal static int ShapeHintsIsVBOSupported() { return KeptValue<int>(null, "SoShapeHints.VBOSupported"); }
	internal static uint SoAnnoText3Property_getMaxViewingFontSize() { return KeptValue<uint>(null, "SoAnnoText3Property.MaxViewingFontSize"); }
	internal static void SoAnnoText3Property_setMaxViewingFontSize(uint p0) { Keep(null, "SoAnnoText3Property.MaxViewingFontSize", p0); }
	internal static void SoAntiSquish_Recalc(global::SoAntiSquish* p0) { }
	internal static global::SoNodeKitPath* SoBaseKit_createPathToPart(global::SoBaseKit* p0, sbyte* p1, int p2, global::SoPath* p3) { return (global::SoNodeKitPath*)NewObject(); }
	internal static global::SoNodekitCatalog* SoBaseKit_getClassNodekitCatalog() { return (global::SoNodekitCatalog*)ClassObject("SoBaseKit.catalog"); }
	/// <summary>
	/// These three cache calls record nothing. SoCache_invalidate in particular leaves no trace,
	/// while in Open Inventor invalidating a cache makes its isValid check return false.
	/// </summary>
	internal static void SoCache_addElement(void* p0, void* p1) { }
	internal static void SoCache_addIgnoredElement(void* p0, void* p1) { }
	internal static void SoCache_invalidate(void* p0) { }
	internal static global::_SoNodekitCatalog* SoCameraKit_GetClassNodekitCatalog() { return (global::_SoNodekitCatalog*)ClassObject("SoCameraKit.catalog"); }
	internal static void* SoCamera_getViewVolume(global::SoCamera* p0, float p1) { return KeptBytes(p0, "ViewVolume", 128); }
	internal static global::SoNodekitCatalog* SoCenterballDraggerGetClassNodekitCatalog() { return (global::SoNodekitCatalog*)ClassObject("SoCenterballDragger.catalog"); }
	internal static global::SoColorPacker* SoColorPacker_Construct(global::SoColorPacker* p0) { return (global::SoColorPacker*)NewObject(); }
	internal static int SoColorPacker_DiffuseMatch(global::SoColorPacker* p0, uint p1) { return Kept<object>(p0, "DiffuseNodeId") as uint? == p1 ? 1 : 0; }
	internal static void SoColorPacker_ExitClass() { }
	internal static void* SoColorPacker_GetPackedColors(global::SoColorPacker* p0) { return (void*)KeptPtr(p0, "PackedColors"); }
	internal static int SoColorPacker_GetSize(global::SoColorPacker* p0) { return KeptValue<int>(p0, "Size"); }
	internal static void SoColorPacker_Reallocate(global::SoColorPacker* p0, int p1) { Keep(p0, "Size", p1); }
	internal static void SoColorPacker_SetNodeIds(global::SoColorPacker* p0, uint p1, uint p2) { Keep(p0, "DiffuseNodeId", p1); Keep(p0, "TranspNodeId", p2); }
	internal static int SoColorPacker_TranspMatch(global::SoColorPacker* p0, uint p1) { return Kept<object>(p0, "TranspNodeId") as uint? == p1 ? 1 : 0; }
	internal static System.IntPtr SoComputeBoundingBox_GetViewportRegion_(System.IntPtr p0) { return (System.IntPtr)KeptBytes((void*)p0, "ViewportRegion", 48); }
	internal static int SoControllerButtonEvent_getButton(System.IntPtr p0) { return KeptValue<int>((void*)p0, "Button"); }
	internal static void* SoControllerButtonEvent_getOrientation(System.IntPtr p0) { return KeptBytes((void*)p0, "Orientation", 16); }
	internal static void* SoControllerButtonEvent_getPosition3(System.IntPtr p0) { return KeptBytes((void*)p0, "Position3", 12); }
	internal static int SoControllerButtonEvent_isButtonPressEvent(System.IntPtr p0, int p1) { return EventIs((void*)p0, "Button", p1, 1); }
	internal static int SoControllerButtonEvent_isButtonReleaseEvent(System.IntPtr p0, int p1) { return EventIs((void*)p0, "Button", p1, 0); }
	internal static void SoControllerButtonEvent_setButton(System.IntPtr p0, int p1) { Keep((void*)p0, "Button", p1); }
	/// <summary>
	/// The orientation is stored class-wide under a null object rather than on the event p0, so
	/// SoControllerButtonEvent_getOrientation does not read it back. In Open Inventor, setting an
	/// event's orientation changes what that same event reports.
	/// </summary>
	internal static void SoControllerButtonEvent_setOrientation(System.IntPtr p0, float p1, float p2, float p3) { KeepArgs(null, "SoControllerButtonEvent.Orientation", p0, p1, p2, p3); }
	internal static int SoDebugErrorGetSeverity(global::SoDebugError* p0) { return KeptValue<int>(p0, "Severity"); }
	internal static uint SoDelayQueueSensor_GetPriority(global::SoDelayQueueSensor* p0) { return KeptValue<uint>(p0, "Priority"); }
	internal static void SoDelayQueueSensor_SetPriority(global::SoDelayQueueSensor* p0, uint p1) { Keep(p0, "Priority", p1); }
	internal static void SoDirectVizManager_setCacheFile(global::SoDirectVizManager* p0, sbyte* p1, int p2) { KeepArgs(p0, "CacheFile", Ptr(p1), p2); }
	internal static global::SoNodekitCatalog* SoDirectionalLightDraggerGetClassNodekitCatalog() { return (global::SoNodekitCatalog*)ClassObject("SoDirectionalLightDragger.catalog"); }
	internal static int SoDualSceneCollider_searchNextIntersection(global::SoDualSceneCollider* p0) { return 0; }
	internal static void SoEngineOutput_enable(global::SoEngineOutput* p0, int p1) { Keep(p0, "Enabled", p1); }
	internal static global::SoPickedPoint* SoEventCallback_GetPickedPoint(global::SoEventCallback* p0) { return (global::SoPickedPoint*)KeptPtr(p0, "PickedPoint"); }
	internal static void SoEventCallback_GrabEvents(global::SoEventCallback* p0) { }
	internal static int SoEventCallback_IsHandled(global::SoEventCallback* p0) { return KeptValue<int>(p0, "Handled"); }
	internal static void SoEventCallback_ReleaseEvents(global::SoEventCallback* p0) { }
	internal static void SoEventCallback_SetHandled(global::SoEventCallback* p0) { Keep(p0, "Handled", 1); }
	internal static void SoEventCallback_SetPath(global::SoEventCallback* p0, global::SoPath* p1) { Keep(p0, "Path", (global::System.IntPtr)p1); }
	internal static System.IntPtr SoEvent_GetPosition(System.IntPtr p0) { return (System.IntPtr)KeptBytes((void*)p0, "Position", 4); }
	internal static void SoExtSelection_setLineSegmentFilterCallback(global::SoExtSelection* p0, void* p1) { KeepArgs(p0, "LineSegmentFilterCallback", Ptr(p1)); }
	internal static void SoExtSelection_setPointFilterCallback(global::SoExtSelection* p0, void* p1) { KeepArgs(p0, "PointFilterCallback", Ptr(p1)); }
	internal static void SoExtSelection_setTriangleFilterCallback(global::SoExtSelection* p0, void* p1) { KeepArgs(p0, "TriangleFilterCallback", Ptr(p1)); }
	internal static void* SoFont_getAvailableFonts(int p0) { return null; }
	internal static int SoHalfScreenStereo_getHalfScreenMode(global::SoHalfScreenStereo* p0) { return KeptValue<int>(p0, "HalfScreenMode"); }
	internal static void SoHalfScreenStereo_setHalfScreenMode(global::SoHalfScreenStereo* p0, int p1) { Keep(p0, "HalfScreenMode", p1); }
	internal static global::SbTypesManagedGlue.SoNodekitCatalog* SoHandleBoxDragger_getClassNodekitCatalog() { return (global::SbTypesManagedGlue.SoNodekitCatalog*)ClassObject("SoHandleBoxDragger.catalog"); }
	internal static int SoHardwareQuery_isSupported(int p0) { return 0; }
	internal static void SoIndexedTexture2_ComputeDataRange(global::SoIndexedTexture2* p0) { }
	internal static void SoInput_clearDirectories() { }
	internal static void* SoInput_ctor() { return (void*)NewObject(); }
	internal static void* SoInput_getDirectories() { return (void*)KeptPtr(null, "SoInput.Directories"); }
	internal static global::SoNodekitCatalog* SoJackDragger_getClassNodekitCatalog() { return (global::SoNodekitCatalog*)ClassObject("SoJackDragger.catalog"); }
	internal static void SoNodeKit_finish() { }
	/// <summary>
	/// Init does nothing and stores nothing, so SoNodeKit_isInitialized keeps giving the kept or
	/// default value. In Open Inventor, init registers the node-kit classes, and isInitialized
	/// reports true afterwards.
	/// </summary>
	internal static void SoNodeKit_init() { }
	internal static int SoNodeKit_isInitialized() { return KeptValue<int>(null, "SoNodeKit.Initialized"); }
	internal static void SoNodeKit_threadFinish() { }
	internal static void SoNodeKit_threadInit() { }
	internal static int SoNode_isOverride(global::SoNode* p0) { return KeptValue<int>(p0, "Override"); }
	internal static void SoNode_setOverride(global::SoNode* p0, int p1) { Keep(p0, "Override", p1); }
	internal static void* SoNormalCache_getNormals(void* p0) { return null; }
	internal static int SoNormalCache_getNum(void* p0) { return 0; }
	internal static uint SoOcclusionCullingGetNumFrame(global::SoOcclusionCulling* p0) { return KeptValue<uint>(p0, "NumFrame"); }
	internal static uint SoOcclusionCullingGetThreshold(global::SoOcclusionCulling* p0) { return KeptValue<uint>(p0, "Threshold"); }
	internal static int SoOcclusionCullingGetUseHPExtension(global::SoOcclusionCulling* p0) { return KeptValue<int>(p0, "UseHPExtension"); }
	internal static int SoOcclusionCullingIsApproximateOcclusion(global::SoOcclusionCulling* p0) { return KeptValue<int>(p0, "ApproximateOcclusion"); }
	internal static void SoOcclusionCullingSetApproximateOcclusion(global::SoOcclusionCulling* p0, int p1) { Keep(p0, "ApproximateOcclusion", p1); }
	internal static void SoOcclusionCullingSetNumFrame(global::SoOcclusionCulling* p0, uint p1) { Keep(p0, "NumFrame", p1); }
	internal static void SoOcclusionCullingSetThreshold(global::SoOcclusionCulling* p0, uint p1) { Keep(p0, "Threshold", p1); }
	internal static void SoOcclusionCullingSetUseHPExtension(global::SoOcclusionCulling* p0, int p1) { Keep(p0, "UseHPExtension", p1); }
	internal static int SoOutput_isWritingForScaleViz(System.IntPtr p0) { return 0; }
	internal static void* SoPattern_getPatternNames(sbyte* p0) { return null; }
	internal static int SoPattern_loadPatterns(sbyte* p0, int p1, sbyte** p2, int p3) { return 0; }
	internal static global::SoNodekitCatalog* SoPointLightDragger_GetClassNodekitCatalog() { return (global::SoNodekitCatalog*)ClassObject("SoPointLightDragger.catalog"); }
	internal static int SoPointLightManip_ReplaceManip(global::SoPointLightManip* p0, global::SoPath* p1, global::SoPointLight* p2) { return 0; }
	internal static int SoPointLightManip_ReplaceNode(global::SoPointLightManip* p0, global::SoPath* p1) { return 0; }
	internal static global::SbProjection* SoProjection_getProjection_(global::SoProjection* p0) { return (global::SbProjection*)KeptPtr(p0, "Projection_"); }
	internal static void SoProjection_setProjection_PSB_PROJECTION_(global::SoProjection* p0, global::SbProjection* p1) { Keep(p0, "Projection_PSB_PROJECTION_", (global::System.IntPtr)p1); }
	internal static int SoRenderList_GetNumRenderObjectNames(global::SoRenderList* p0) { return KeptValue<int>(p0, "NumRenderObjectNames"); }
	internal static int SoRenderList_GetNumRenderObjectTypes(global::SoRenderList* p0) { return KeptValue<int>(p0, "NumRenderObjectTypes"); }
	internal static void SoRenderList_RemoveAllRenderObjectNames(global::SoRenderList* p0) { }
	internal static global::SoGLGraphicConfigTemplate* SoRenderToTextureProperty_getGraphicConfigTemplate(global::SoRenderToTextureProperty* p0) { return (global::SoGLGraphicConfigTemplate*)KeptPtr(p0, "GraphicConfigTemplate"); }
	internal static void SoRenderToTextureProperty_setContextForSharing(global::SoRenderToTextureProperty* p0, void* p1) { KeepArgs(p0, "ContextForSharing", Ptr(p1)); }
	internal static void SoRenderToTextureProperty_setGLRenderAction(global::SoRenderToTextureProperty* p0, global::SoGLRenderAction* p1) { Keep(p0, "GLRenderAction", (global::System.IntPtr)p1); }
	internal static void SoRenderToTextureProperty_setGraphicConfigTemplate(global::SoRenderToTextureProperty* p0, global::SoGLGraphicConfigTemplate* p1) { Keep(p0, "GraphicConfigTemplate", (global::System.IntPtr)p1); }
	internal static void* SoRotateCylindricalDragger_getClassNodekitCatalog() { return (void*)ClassObject("SoRotateCylindricalDragger.catalog"); }
	internal static void* SoRotateCylindricalDragger_getProjector(System.IntPtr p0) { return KeptPtr((void*)p0, "Projector"); }
	internal static void SoRotateCylindricalDragger_setProjector(System.IntPtr p0, System.IntPtr p1) { Keep((void*)p0, "Projector", p1); }
	internal static global::SoNodekitCatalog* SoScale2Dragger_ClassNodekitCatalog() { return (global::SoNodekitCatalog*)ClassObject("SoScale2Dragger.catalog"); }
	internal static global::SoNodekitCatalog* SoScaleUniformDragger_getClassNodekitCatalog() { return (global::SoNodekitCatalog*)ClassObject("SoScaleUniformDragger.catalog"); }
	internal static int SoSceneKit_getCameraNumber(global::SoSceneKit* p0) { return KeptValue<int>(p0, "CameraNumber"); }
	internal static global::SoNodekitCatalog* SoSceneKit_getClassNodekitCatalog() { return (global::SoNodekitCatalog*)ClassObject("SoSceneKit.catalog"); }
	internal static void SoSceneKit_setCameraNumber(global::SoSceneKit* p0, int p1) { Keep(p0, "CameraNumber", p1); }
	internal static float SoSelection_GetPickRadius(global::SoSelection* p0) { return KeptValue<float>(p0, "PickRadius"); }
	internal static int SoSelection_IsPickMatching(global::SoSelection* p0) { return KeptValue<int>(p0, "PickMatching"); }
	internal static void SoSelection_SetPickMatching(global::SoSelection* p0, int p1) { Keep(p0, "PickMatching", p1); }
	internal static void SoSelection_SetPickRadius(global::SoSelection* p0, float p1) { Keep(p0, "PickRadius", p1); }
	internal static void* SoShapeKit_getClassNodekitCatalog() { return (void*)ClassObject("SoShapeKit.catalog"); }
	internal static void* SoSpotLightDragger_getClassNodekitCatalog() { return (void*)ClassObject("SoSpotLightDragger.catalog"); }
	internal static void SoTabPlaneDragger_adjustScaleTabSize(global::SoTabPlaneDragger* p0) { }
	internal static global::SoNodekitCatalog* SoTabPlaneDragger_getClassNodekitCatalog() { return (global::SoNodekitCatalog*)ClassObject("SoTabPlaneDragger.catalog"); }
	internal static void SoTexture2_setNativeFinishLoadingCB(global::SoTexture2* p0, int p1, int p2) { KeepArgs(p0, "NativeFinishLoadingCB", p1, p2); }
	internal static void SoTexture2_setNativeStartLoadingCB(global::SoTexture2* p0, int p1, int p2) { KeepArgs(p0, "NativeStartLoadingCB", p1, p2); }
	internal static int SoTexture_GetBitmapFileType(global::SoTexture* p0) { return KeptValue<int>(p0, "BitmapFileType"); }
	internal static int SoTexture_IsSupported(int p0) { return 0; }
	internal static void SoTexture_SetBitmapFileType(global::SoTexture* p0, int p1) { Keep(p0, "BitmapFileType", p1); }
	internal static global::SbTime* SoTimerQueueSensor_GetTriggerTime(global::SoTimerQueueSensor* p0) { return (global::SbTime*)KeptBytes(p0, "TriggerTime", 8); }
	internal static global::SbRotation* SoTrackerEvent_GetOrientation(global::SoTrackerEvent* p0) { return (global::SbRotation*)KeptBytes(p0, "Orientation", 16); }
	internal static global::SbVec3f* SoTrackerEvent_GetPosition3(global::SoTrackerEvent* p0) { return (global::SbVec3f*)KeptBytes(p0, "Position3", 12); }
	internal static void SoTrackerEvent_SetOrientation(global::SoTrackerEvent* p0, float p1, float p2, float p3) { KeepArgs(p0, "Orientation", p1, p2, p3); }
	internal static global::SoTranSender* SoTranSender(global::SoTranSender* p0, void* p1) { Keep(p0, "Output", Ptr(p1)); return p0; }
	internal static global::SoOutput* SoTranSender_getOutput(void* p0) { return (global::SoOutput*)KeptPtr(p0, "Output"); }
	internal static void SoTranSender_insert(void* p0, void* p1) { }
	internal static void SoTranSender_insert(void* p0, void* p1, void* p2, int p3) { }
	internal static void SoTranSender_modify(void* p0, void* p1) { }
	internal static void SoTranSender_prepareToSend(void* p0) { }
	internal static void SoTranSender_remove(void* p0, void* p1, int p2) { }
	internal static void SoTranSender_replace(void* p0, void* p1, int p2, void* p3) { }
	internal static int SoTransformerManip_IsLocateHighlighting(global::SoTransformerManip* p0) { return KeptValue<int>(p0, "LocateHighlighting"); }
	internal static void SoTransformerManip_SetLocateHighlighting(global::SoTransformerManip* p0, int p1) { Keep(p0, "LocateHighlighting", p1); }
	internal static void SoTransformerManip_UnsquishKnobs(global::SoTransformerManip* p0) { }
	internal static int SoUniformGridClipping_GetMaxNumberOfUniformGrids() { return KeptValue<int>(null, "SoUniformGridClipping.MaxNumberOfUniformGrids"); }
	internal static int SoUniformGridClipping_IsSupported() { return KeptValue<int>(null, "SoUniformGridClipping.Supported"); }
	internal static global::SoNormalCache* SoVertexShape_GetNormalCache(global::SoVertexShape* p0) { return (global::SoNormalCache*)KeptPtr(p0, "NormalCache"); }
	internal static void SoWWWInlineCancelURLDataRequest(global::SoWWWInline* p0) { }
	internal static void* SoWWWInlineGetBoundingBoxColor() { return (void*)KeptBytes(null, "SoWWWInline.BoundingBoxColor", 12); }
	internal static int SoWWWInlineGetBoundingBoxVisibility() { return KeptValue<int>(null, "SoWWWInline.BoundingBoxVisibility"); }
	internal static int SoWWWInlineIsURLDataHere(global::SoWWWInline* p0) { return KeptValue<int>(p0, "URLDataHere"); }
	internal static int SoWWWInlineIsURLDataRequested(global::SoWWWInline* p0) { return KeptValue<int>(p0, "URLDataRequested"); }
	internal static void SoWWWInlineRequestURLData(global::SoWWWInline* p0) { }
	internal static void SoWWWInlineSetBoundingBoxVisibility(int p0) { Keep(null, "SoWWWInline.BoundingBoxVisibility", p0); }
	internal static void SoWWWInlineSetChildData(global::SoWWWInline* p0, global::SoNode* p1) { Keep(p0, "ChildData", (global::System.IntPtr)p1); }
	internal static global::SoNodekitCatalog* SoWrapperKit_getClassNodekitCatalog() { return (global::SoNodekitCatalog*)ClassObject("SoWrapperKit.catalog"); }
	internal static void ablc() { }
	internal static global::SoLDMTileID* able(global::std.er* p0, uint p1) { return (global::SoLDMTileID*)Alloc(16L * p1); }
	internal static void ablh() { }
	internal static global::SbBox3i32* ablj(global::std.qww* p0, uint p1) { return (global::SbBox3i32*)Alloc(24L * p1); }
	internal static long* aboc(global::std.yh* p0, uint p1) { return (long*)Alloc(8L * p1); }
	internal static void aboh() { }
	internal static void abxa(global::std.dv* p0, global::std.dv* p1) { }
	internal static void abxb(global::std.el* p0, global::std.el* p1) { }
	internal static void abxh(global::SbName* p0) { }
	internal static void ader() { }
	internal static void adfc(global::SbBox3f* p0) { }
	internal static void adip(global::SbString* p0) { }
	internal static void adld(global::SbString* p0, global::SbString* p1) { }
	internal static void aeqf(global::SbName* p0, global::SbName* p1) { }
	internal static sbyte* aeqi() { return KeptString(null, "SoDB.Version"); }
	internal static int aeqp() { return KeptValue<int>(null, "SoDB.NumHeaders"); }
	internal static global::SbTime* aeqw() { return (global::SbTime*)KeptBytes(null, "SoDB.RealTimeInterval", 8); }
	internal static global::SbTime* aeqy() { return (global::SbTime*)KeptBytes(null, "SoDB.DelaySensorTimeout", 8); }
	internal static int aeqz() { return KeptValue<int>(null, "SoDB.MultiThread"); }
	internal static void aera() { }
	internal static void aerb() { }
	internal static void aerc() { }
	internal static void aerd() { }
	internal static void aere(int p0) { Keep(null, "SoDB.NumRenderCaches", p0); }
	internal static int aerf() { return KeptValue<int>(null, "SoDB.NumRenderCaches"); }
	internal static void aerg(int p0) { Keep(null, "SoDB.RenderCacheMode", p0); }
	internal static int aerh() { return KeptValue<int>(null, "SoDB.RenderCacheMode"); }
	internal static void aeri(int p0) { Keep(null, "SoDB.PrioritizedChildrenCaching", p0); }
	internal static int aerj() { return KeptValue<int>(null, "SoDB.PrioritizedChildrenCaching"); }
	internal static int aerq() { return KeptValue<int>(null, "SoFrameBufferObject.Available"); }
	internal static int aerr(global::SoFrameBufferObject* p0) { return 0; }
	internal static void aers(global::SoFrameBufferObject* p0) { }
	internal static void aery(global::SoButtonEvent* p0, int p1) { Keep(p0, "State", p1); }
	internal static int aerz(global::SoButtonEvent* p0) { return KeptValue<int>(p0, "State"); }
	internal static void aesz(global::SoKeyboardEvent* p0, int p1) { Keep(p0, "Key", p1); }
	internal static int aeta(global::SoKeyboardEvent* p0) { return KeptValue<int>(p0, "Key"); }
	internal static int aetc(global::SoEvent* p0, int p1) { return EventIs(p0, "Key", p1, 1); }
	internal static int aetd(global::SoEvent* p0, int p1) { return EventIs(p0, "Key", p1, 0); }
	internal static char aete(global::SoKeyboardEvent* p0) { return KeptValue<char>(p0, "PrintableCharacter"); }
	internal static int aeth(global::SoMotion3Event* p0) { return (int)KeptBytes(p0, "Translation", 12); }
	internal static int aetj(global::SoMotion3Event* p0) { return (int)KeptBytes(p0, "Rotation", 16); }
	internal static void aetr(global::SoMouseWheelEvent* p0, int p1) { Keep(p0, "Delta", p1); }
	internal static int aets(global::SoMouseWheelEvent* p0) { return KeptValue<int>(p0, "Delta"); }
	internal static uint afxu(global::SoByteStream* p0) { return KeptValue<uint>(p0, "NumBytes"); }
	internal static global::SoByteStream* afxw(global::SoByteStream* p0) { return (global::SoByteStream*)NewObject(); }
	internal static void afxx(global::SoByteStream* p0, global::SoPath* p1, int p2) { }
	internal static void afxx(global::SoByteStream* p0, global::SoNode* p1, int p2) { }
	internal static byte* afxz(global::SoByteStream* p0) { return (byte*)KeptPtr(p0, "Data"); }
	internal static int afyn(int p0) { return 0; }
	internal static int afyo() { return KeptValue<int>(null, "SoOverlayPixel.NumOverlayPixels"); }
	internal static void afyp(int p0) { Keep(null, "SoOverlayPixel.OverlayVisual", p0); }
	internal static int afyq() { return KeptValue<int>(null, "SoOverlayPixel.OverlayVisual"); }
	internal static int afzk(void* p0) { return 0; }
	internal static global::SoTranReceiver* agcd(global::SoTranReceiver* p0, global::SoGroup* p1) { return (global::SoTranReceiver*)NewObject(); }
	internal static int agce(global::SoTranReceiver* p0, global::SoInput* p1) { return 0; }
	internal static global::SbTime* agcm(global::SoAlarmSensor* p0) { return (global::SbTime*)KeptBytes(p0, "Time", 8); }
	internal static global::SbTime* agdw(global::SoTimerSensor* p0) { return (global::SbTime*)KeptBytes(p0, "BaseTime", 8); }
	internal static global::SbTime* agdx(global::SoTimerSensor* p0) { return (global::SbTime*)KeptBytes(p0, "Interval", 8); }
	internal static global::SoNodekitCatalog* agfc() { return (global::SoNodekitCatalog*)ClassObject("SoAppearanceKit.catalog"); }
	internal static global::SoNodekitCatalog* agfl() { return (global::SoNodekitCatalog*)ClassObject("SoInteractionKit.catalog"); }
	internal static global::SoNodekitCatalog* agfm() { return (global::SoNodekitCatalog*)ClassObject("SoLightKit.catalog"); }
	internal static int aggi(global::SoNodeKitListPart* p0) { return KeptValue<int>(p0, "TypeLocked"); }
	internal static global::SoTypeList* aggo(global::SoNodeKitListPart* p0) { return (global::SoTypeList*)KeptPtr(p0, "ChildTypes"); }
	internal static int aggr(global::SoNodeKitListPart* p0, global::SoNode* p1) { return 0; }
	internal static global::SoNodekitCatalog* aghg() { return (global::SoNodekitCatalog*)ClassObject("SoSeparatorKit.catalog"); }
	internal static int ahks(global::SoClipPlaneManip* p0, global::SoPath* p1) { return 0; }
	internal static int ahkt(global::SoClipPlaneManip* p0, global::SoPath* p1, global::SoClipPlane* p2) { return 0; }
	internal static int ahlg(global::SoSpotLightManip* p0, global::SoPath* p1) { return 0; }
	internal static int ahlh(global::SoSpotLightManip* p0, global::SoPath* p1, global::SoSpotLight* p2) { return 0; }
	internal static int ahlr(global::SoTransformManip* p0, global::SoPath* p1) { return 0; }
	internal static int ahls(global::SoTransformManip* p0, global::SoPath* p1, global::SoTransform* p2) { return 0; }
	internal static void ahmi(global::SoCamera* p0, float p1) { Keep(p0, "StereoAdjustment", p1); }
	internal static float ahmj(global::SoCamera* p0) { return KeptValue<float>(p0, "StereoAdjustment"); }
	internal static void ahmk(global::SoCamera* p0, int p1) { Keep(p0, "StereoAbsoluteAdjustments", p1); }
	internal static int ahml(global::SoCamera* p0) { return KeptValue<int>(p0, "StereoAbsoluteAdjustments"); }
	internal static void ahmm(global::SoCamera* p0, float p1, int p2) { Keep(p0, "BalanceAdjustment", p1); Keep(p0, "BalanceAdjustmentNearFrac", p2); }
	internal static float ahmn(global::SoCamera* p0) { return KeptValue<float>(p0, "BalanceAdjustment"); }
	internal static int ahmo(global::SoCamera* p0) { return KeptValue<int>(p0, "BalanceAdjustmentNearFrac"); }
	internal static void ahms(global::SoCamera* p0, int p1) { Keep(p0, "StereoMode", p1); }
	internal static int ahmt(global::SoCamera* p0) { return KeptValue<int>(p0, "StereoMode"); }
	internal static void ahmu(global::SoCamera* p0, int p1) { }
	internal static uint ahmy(global::SoColorMap* p0) { return KeptValue<uint>(p0, "NumColor"); }
	internal static int ahmz(global::SoColorMap* p0) { return KeptValue<int>(p0, "Transparency"); }
	internal static void ahnc(global::SoCone* p0, int p1) { Keep(p0, "Parts", Parts(p0, 3) | p1); }
	internal static void ahnd(global::SoCone* p0, int p1) { Keep(p0, "Parts", Parts(p0, 3) & ~p1); }
	internal static int ahne(global::SoCone* p0, int p1) { return (Parts(p0, 3) & p1) != 0 ? 1 : 0; }
	internal static void ahnj(global::SoCylinder* p0, int p1) { Keep(p0, "Parts", Parts(p0, 7) | p1); }
	internal static void ahnk(global::SoCylinder* p0, int p1) { Keep(p0, "Parts", Parts(p0, 7) & ~p1); }
	internal static int ahnl(global::SoCylinder* p0, int p1) { return (Parts(p0, 7) & p1) != 0 ? 1 : 0; }
	internal static void ahod(global::SoExtSelection* p0, int p1) { Keep(p0, "UsingOverlay", p1); }
	internal static int ahoe(global::SoExtSelection* p0) { return KeptValue<int>(p0, "UsingOverlay"); }
	internal static void ahog(global::SoExtSelection* p0, int p1) { Keep(p0, "OverlayLassoColorIndex", p1); }
	internal static int ahoh(global::SoExtSelection* p0) { return KeptValue<int>(p0, "OverlayLassoColorIndex"); }
	internal static void ahok(global::SoExtSelection* p0, float p1) { Keep(p0, "LassoWidth", p1); }
	internal static float ahol(global::SoExtSelection* p0) { return KeptValue<float>(p0, "LassoWidth"); }
	internal static ushort ahom(global::SoExtSelection* p0) { return KeptValue<ushort>(p0, "OverlayLassoPattern"); }
	internal static int ahon(global::SoExtSelection* p0) { return KeptValue<int>(p0, "OverlayLassoAnimated"); }
	internal static void* ahoo(global::SoExtSelection* p0) { return (void*)KeptPtr(p0, "SelectionPathList"); }
	internal static void ahoq(global::SoExtSelection* p0, ushort p1) { Keep(p0, "OverlayLassoPattern", p1); }
	internal static void ahor(global::SoExtSelection* p0, int p1) { Keep(p0, "OverlayLassoAnimated", p1); }
	internal static void ahov(global::SoExtSelection* p0, int p1, int p2) { }
	internal static void ahow(global::SoExtSelection* p0, int p1, int p2) { }
	internal static void ahox(global::SoExtSelection* p0, int p1, int p2) { }
	internal static void ahoz(global::SoExtTexture2* p0, int p1) { }
	internal static void ahpb(double p0) { Keep(null, "SoExtTexture2.MemorySpace", p0); }
	internal static double ahpc() { return KeptValue<double>(null, "SoExtTexture2.MemorySpace"); }
	internal static double ahpd() { return KeptValue<double>(null, "SoExtTexture2.GlobalMemoryUsed"); }
	internal static void ahpe(int p0) { }
	internal static void ahpf(global::SoExtTexture2* p0) { }
	internal static void ahpp(int p0) { Keep(null, "SoFont.MCSJapaneseSF", p0); }
	internal static int ahpq() { return KeptValue<int>(null, "SoFont.MCSJapaneseSF"); }
	internal static void ahpr(int p0) { Keep(null, "SoFont.NumFontCaches", p0); }
	internal static int ahps() { return KeptValue<int>(null, "SoFont.NumFontCaches"); }
	internal static int ahpt() { return KeptValue<int>(null, "SoFont.CurrNumFontCaches"); }
	internal static void ahpy() { }
	internal static int ahqp() { return InventorNet_SoMarkerSet_GetNumDefinedMarkers_int(); }
	internal static void ahqq(int p0, global::SoMarker* p1) { InventorNet_SoMarkerSet_AddMarker_int_SoMarker(p0, p1); }
	internal static int ahqs(int p0) { return InventorNet_SoMarkerSet_RemoveMarker_int(p0); }
	internal static int ahqz(global::SoIndexedTriangleStripSet* p0) { return KeptValue<int>(p0, "NumStrips"); }
	internal static int ahra(global::SoIndexedTriangleStripSet* p0) { return KeptValue<int>(p0, "NumTriangles"); }
	internal static int ahst(global::SoOctreeOrdering* p0) { return KeptValue<int>(p0, "ChainingOn"); }
	internal static void ahsv(global::SoOctreeOrdering* p0, int p1) { Keep(p0, "OctreeDrawing", p1); }
	internal static int ahsw(global::SoOctreeOrdering* p0) { return KeptValue<int>(p0, "OctreeDrawing"); }
	internal static void ahsx(global::SoOctreeOrdering* p0, int p1) { Keep(p0, "HandleTransparency", p1); }
	internal static int ahsy(global::SoOctreeOrdering* p0) { return KeptValue<int>(p0, "HandleTransparency"); }
	internal static void ahsz(global::SoOctreeOrdering* p0) { }
	internal static int ahvr(global::SoShape* p0) { return KeptValue<int>(p0, "ShapeType"); }
	internal static void ahvy(global::SoSurroundScale* p0) { }
	internal static uint ahxb() { return KeptValue<uint>(null, "SoTextureUnit.MaxTextureUnit"); }
	internal static void ahxj(global::SoTransform* p0, global::SoTransformation* p1) { }
	internal static void ahxk(global::SoTransform* p0, global::SoTransformation* p1) { }
	internal static int ahys(int p0) { return 0; }
	internal static uint ahyt() { return KeptValue<uint>(null, "SoFragmentShader.MaxTextureImageUnit"); }
	internal static int ahzs(int p0) { return 0; }
	internal static void aiai(int p0) { Keep(null, "SoConsole.MaxNumMessages", p0); }
	internal static void aixc(global::SoDragger* p0, int p1) { Keep(p0, "MinGesture", p1); }
	internal static int aixd(global::SoDragger* p0) { return KeptValue<int>(p0, "MinGesture"); }
	internal static global::SoNodekitCatalog* aixe() { return (global::SoNodekitCatalog*)ClassObject("SoDragger.catalog"); }
	internal static void aixf(float p0) { Keep(null, "SoDragger.MinScale", p0); }
	internal static float aixg() { return KeptValue<float>(null, "SoDragger.MinScale"); }
	internal static int aixh(global::SoDragger* p0, int p1) { Keep(p0, "ValueChangedCallbacks", p1); return 0; }
	internal static void aixi(global::SoDragger* p0, int p1) { Keep(p0, "TrackerDirectMode", p1); }
	internal static int aixj(global::SoDragger* p0) { return KeptValue<int>(p0, "TrackerDirectMode"); }
	internal static void aixk(int p0) { Keep(null, "SoDragger.InitialTrackerDirectMode", p0); }
	internal static int aixl() { return KeptValue<int>(null, "SoDragger.InitialTrackerDirectMode"); }
	internal static global::SoNodekitCatalog* aiyi() { return (global::SoNodekitCatalog*)ClassObject("SoRotateDiscDragger.catalog"); }
	internal static global::SbSphereProjector* aiyk(global::SoRotateSphericalDragger* p0) { return (global::SbSphereProjector*)KeptPtr(p0, "Projector"); }
	internal static global::SoNodekitCatalog* aiyl() { return (global::SoNodekitCatalog*)ClassObject("SoRotateSphericalDragger.catalog"); }
	internal static void aiyn(global::SoRotateSphericalDragger* p0, global::SbSphereProjector* p1) { Keep(p0, "Projector", (global::System.IntPtr)p1); }
	internal static global::SoNodekitCatalog* aiyo() { return (global::SoNodekitCatalog*)ClassObject("SoScale1Dragger.catalog"); }
	internal static int aize(global::SoTrackballDragger* p0) { return KeptValue<int>(p0, "Animation"); }
	internal static global::SoNodekitCatalog* aizf() { return (global::SoNodekitCatalog*)ClassObject("SoTrackballDragger.catalog"); }
	internal static void aizh(global::SoTrackballDragger* p0, int p1) { Keep(p0, "Animation", p1); }
	internal static void ajap(global::SoDualSceneCollider* p0, global::SoPath* p1, int p2) { KeepArgs(p0, "MovingScene", Ptr(p1), p2); }
	internal static void ajaq(global::SoDualSceneCollider* p0, global::SoPath* p1, int p2) { KeepArgs(p0, "StaticScene", Ptr(p1), p2); }
	internal static void ajas(global::SoDualSceneCollider* p0, double p1) { Keep(p0, "MinEdgeLength", p1); }
	internal static double ajat(global::SoDualSceneCollider* p0) { return KeptValue<double>(p0, "MinEdgeLength"); }
	internal static void ajau(global::SoDualSceneCollider* p0) { }
	internal static int ajav(global::SoDualSceneCollider* p0) { return 0; }
	internal static int ajax(global::SoDualSceneCollider* p0) { return 0; }
	internal static global::SoPath* ajay(global::SoDualSceneCollider* p0) { return null; }
	internal static global::SoPath* ajaz(global::SoDualSceneCollider* p0) { return null; }
	internal static void ajba(global::SoDualSceneCollider* p0, global::SbVec3f* p1, global::SbVec3f* p2, global::SbVec3f* p3) { }
	internal static void ajbb(global::SoDualSceneCollider* p0, global::SbVec3f* p1, global::SbVec3f* p2, global::SbVec3f* p3) { }
	internal static void ajbc(global::SoDualSceneCollider* p0, global::SbVec3f* p1, global::SbVec3f* p2) { }
	internal static void ajck(global::SoOffscreenTileObserver* p0) { }
	internal static global::SbViewVolume* ajfn(global::SbProjector* p0) { return (global::SbViewVolume*)KeptBytes(p0, "ViewVolume", 128); }
	internal static global::SbMatrix* ajfo(global::SbProjector* p0) { return (global::SbMatrix*)KeptBytes(p0, "WorkingSpace", 64); }
	internal static global::SbSphere* ajfq(global::SbSphereProjector* p0) { return (global::SbSphere*)KeptBytes(p0, "Sphere", 16); }
	internal static int ajfr(global::SbSphereProjector* p0) { return KeptValue<int>(p0, "OrientToEye"); }
	internal static int ajfs(global::SbSphereProjector* p0) { return KeptValue<int>(p0, "Front"); }
	internal static void ajfv(global::SbSphereProjector* p0, int p1) { Keep(p0, "OrientToEye", p1); }
	internal static void ajfw(global::SbSphereProjector* p0, int p1) { Keep(p0, "Front", p1); }
	internal static float ajfy(global::SbSphereSectionProjector* p0) { return KeptValue<float>(p0, "Tolerance"); }
	internal static void ajfz(global::SbSphereSectionProjector* p0, float p1) { Keep(p0, "RadialFactor", p1); }
	internal static float ajga(global::SbSphereSectionProjector* p0) { return KeptValue<float>(p0, "RadialFactor"); }
	internal static void ajgc(global::SbSphereSectionProjector* p0, float p1) { Keep(p0, "Tolerance", p1); }
	internal static void ajhi(global::SoAnaglyphStereo* p0, int p1) { Keep(p0, "ColorFilter", p1); }
	internal static int ajhj(global::SoAnaglyphStereo* p0) { return KeptValue<int>(p0, "ColorFilter"); }
	internal static void ajhk(global::SoBaseStereo* p0, global::SoStereoViewer* p1) { Keep(p0, "StereoViewer", (global::System.IntPtr)p1); }
	internal static global::SoStereoViewer* ajhl(global::SoBaseStereo* p0) { return (global::SoStereoViewer*)KeptPtr(p0, "StereoViewer"); }
	internal static void ajhp(global::SoInterlacedStereo* p0, int p1) { Keep(p0, "InterlacedMode", p1); }
	internal static int ajhq(global::SoInterlacedStereo* p0) { return KeptValue<int>(p0, "InterlacedMode"); }
	internal static void ajhr(global::SoInterlacedStereo* p0, int p1) { Keep(p0, "ScreenInterlacing", p1); }
	internal static int ajhs(global::SoInterlacedStereo* p0) { return KeptValue<int>(p0, "ScreenInterlacing"); }
	internal static void ajht(global::SoInterlacedStereo* p0, int p1) { Keep(p0, "FastInterlacing", p1); }
	internal static int ajhu(global::SoInterlacedStereo* p0) { return KeptValue<int>(p0, "FastInterlacing"); }
	internal static int ajjd(global::SoPrimitiveCountCache* p0) { return 0; }
	internal static int ajje(global::SoPrimitiveCountCache* p0) { return KeptValue<int>(p0, "Count3DTextAsTriangles"); }
	internal static void ajjf(global::SoPrimitiveCountCache* p0, int p1) { Keep(p0, "Count3DTextAsTriangles", p1); }
	internal static int ajjg(global::SoPrimitiveCountCache* p0) { return KeptValue<int>(p0, "ApproximateCount"); }
	internal static void ajji(global::SoPrimitiveCountCache* p0, int p1, int p2, int p3, int p4, int p5) { KeepArgs(p0, "Value", p1, p2, p3, p4, p5); }
	internal static void ajjn(global::SbProj4Projection* p0, int p1) { Keep(p0, "Ellipsoid", p1); }
	internal static int ajjo(global::SbProj4Projection* p0) { return KeptValue<int>(p0, "Ellipsoid"); }
	internal static void ajjq(global::SbProj4Projection* p0, int p1) { Keep(p0, "CoordinateSystem", p1); }
	internal static int ajjr(global::SbProj4Projection* p0) { return KeptValue<int>(p0, "CoordinateSystem"); }
	internal static void ajjs(global::SbProj4Projection* p0, int p1) { Keep(p0, "Projection", p1); }
	internal static int ajjt(global::SbProj4Projection* p0) { return KeptValue<int>(p0, "Projection"); }
	internal static void ajkc(global::SbProjection* p0, int p1) { Keep(p0, "NumStringParameters", p1); }
	internal static void ajkd(global::SbProjection* p0, int p1) { Keep(p0, "NumFloatParameters", p1); }
	internal static int ajke(global::SbProjection* p0) { return KeptValue<int>(p0, "NumStringParameters"); }
	internal static int ajkf(global::SbProjection* p0) { return KeptValue<int>(p0, "NumFloatParameters"); }
	internal static void ajkp() { }
	internal static int ajkr(global::SoDirectVizManager* p0) { return KeptValue<int>(p0, "CurrentAccumValue"); }
	internal static double ajkt(global::SoDirectVizManager* p0) { return KeptValue<double>(p0, "LastRenderTime"); }
	internal static void ajlq(global::SbBox3i32* p0) { }
	internal static void ajpm(global::SoLDMTileManager* p0) { }
	internal static void ajpo(global::SoLDMTileManager* p0) { }
	internal static void ajpp(global::SoLDMTileManager* p0, global::SbBox3i32* p1, int p2) { }
	internal static void ajqv(global::SoVolumeReader* p0) { }
	internal static void ajtd(global::SoTimeHints* p0, uint p1) { Keep(p0, "NextTimeStep", p1); }
	internal static void ajwm() { }
	internal static void ajzl() { }
	internal static void ajzp() { }
	internal static void akxj() { }
	internal static void delete_3(global::SoTranSender* p0) { }
	internal static global::SoTranSender* new_4(int p0) { return (global::SoTranSender*)NewObject(); }
	internal static global::SoNodekitCatalog* SoTranslate1Dragger_getClassNodekitCatalog() { return (global::SoNodekitCatalog*)ClassObject("SoTranslate1Dragger.catalog"); }
	internal static int SoGeometryShader_isSupported(int p0) { return 0; }
	// SoVRMLLOD: its levels, kept as a list of node pointers
	internal static void SoVRMLLOD_AddLevel(global::SoVRMLLOD* p0, global::SoNode* p1) { MFSet1(p0, MFNum(p0), Ptr(p1)); }
	internal static int SoVRMLLOD_FindLevel(global::SoVRMLLOD* p0, global::SoNode* p1) { return MFFind(p0, false, Ptr(p1)); }
	internal static int SoVRMLLOD_GetNumLevels(global::SoVRMLLOD* p0) { return MFNum(p0); }
	internal static void SoVRMLLOD_InsertLevel(global::SoVRMLLOD* p0, global::SoNode* p1, int p2) { MFInsertSpace(p0, p2, 1); MFSet1(p0, p2, Ptr(p1)); }
	internal static void SoVRMLLOD_RemoveAllLevels(global::SoVRMLLOD* p0) { MFSetNum(p0, 0); }
	internal static void SoVRMLLOD_RemoveLevel(global::SoVRMLLOD* p0, global::SoNode* p1) { SoVRMLLOD_RemoveLevel_2(p0, SoVRMLLOD_FindLevel(p0, p1)); }
	internal static void SoVRMLLOD_RemoveLevel_2(global::SoVRMLLOD* p0, int p1) { if (p1 >= 0) MFDeleteValues(p0, p1, 1); }
	internal static void SoVRMLLOD_ReplaceLevel(global::SoVRMLLOD* p0, int p1, global::SoNode* p2) { if (p1 >= 0) MFSet1(p0, p1, Ptr(p2)); }
	internal static void SoVRMLLOD_ReplaceLevel_2(global::SoVRMLLOD* p0, global::SoNode* p1, global::SoNode* p2) { SoVRMLLOD_ReplaceLevel(p0, SoVRMLLOD_FindLevel(p0, p1), p2); }
}
