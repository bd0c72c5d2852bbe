// Stand-in for the native toolkit (not rebuilt here; see the README): the native functions that the
// wrappers of this area call. A setter keeps its value for the object, the matching getter hands it back,
// a constructor makes a zeroed object, anything else returns its type's default.
internal unsafe partial class Module1
{
	internal static void EnableEvents(int p0) { Keep(null, "SoVRMLVisibilitySensor.Events", p0); }
	internal static int IsEventsEnabled() { return KeptValue<int>(null, "SoVRMLVisibilitySensor.Events"); }
	internal static int NativeGetHeaderSize(void* p0) { return 0; }
	internal static void* SoConverter_new(int p0) { return (void*)NewObject(); }
	internal static void SoDataCompositorElement_Set(global::SoState* p0, global::SoNode* p1, global::SoDataCompositor* p2) { KeepArgs(p0, "SoDataCompositorElement.Value", Ptr(p2)); }
	internal static void SoDataCompositor_initClass() { }
	internal static int SoDataCompositor_isDataSigned(int p0) { return SoDataSet_IsDataSigned(p0); }
	internal static int SoDataSensor_GetTriggerChildIndex(global::SoDataSensor* p0) { return KeptValue<int>(p0, "TriggerChildIndex"); }
	internal static int SoDataSensor_GetTriggerMFieldNumValues(global::SoDataSensor* p0) { return KeptValue<int>(p0, "TriggerMFieldNumValues"); }
	internal static int SoDataSensor_GetTriggerMFieldStartIndex(global::SoDataSensor* p0) { return KeptValue<int>(p0, "TriggerMFieldStartIndex"); }
	internal static int SoDataSensor_GetTriggerPathFlag(global::SoDataSensor* p0) { return KeptValue<int>(p0, "TriggerPathFlag"); }
	internal static int SoDataSensor_GetTriggerType(global::SoDataSensor* p0) { return KeptValue<int>(p0, "TriggerType"); }
	internal static void SoDataSensor_SetDeleteCallback(global::SoDataSensor* p0, int p1, int p2) { }
	internal static void SoDataSensor_SetTriggerPathFlag(global::SoDataSensor* p0, int p1) { Keep(p0, "TriggerPathFlag", p1); }
	internal static void SoDataSetElement_set_SO_STATE__SO_NODE__SO_DATA_SET(global::SoState* p0, global::SoNode* p1, global::SoDataSet* p2) { KeepArgs(p0, "SoDataSetElement.SO_STATE__SO_NODE__SO_DATA_SET", Ptr(p2)); }
	internal static void SoDataSet_Dispose(global::SoDataSet* p0, int p1, int p2) { }
	internal static int SoDataSet_GetMaxNumDataSets() { return KeptValue<int>(null, "SoDataSet.MaxNumDataSets"); }
	internal static global::SoLDMNodeFrontManager* SoDataSet_GetNodeFrontManager(global::SoDataSet* p0) { return (global::SoLDMNodeFrontManager*)KeptPtr(p0, "NodeFrontManager"); }
	internal static int SoDataSet_GetNumTimeSteps(global::SoDataSet* p0) { return KeptValue<int>(p0, "NumTimeSteps"); }
	internal static global::SoVolumeReader* SoDataSet_GetReader(global::SoDataSet* p0) { return (global::SoVolumeReader*)KeptPtr(p0, "Reader"); }
	internal static global::SoLDMTileManager* SoDataSet_GetTileManager(global::SoDataSet* p0) { return (global::SoLDMTileManager*)KeptPtr(p0, "TileManager"); }
	internal static global::SoLDMTileVisitor* SoDataSet_GetTileVisitor(global::SoDataSet* p0) { return (global::SoLDMTileVisitor*)KeptPtr(p0, "TileVisitor"); }
	internal static global::SoLDMGeometry* SoDataSet_GetVVizGeometry(global::SoDataSet* p0) { return (global::SoLDMGeometry*)KeptPtr(p0, "VVizGeometry"); }
	internal static int SoDataSet_IsDataFloat(int p0) { return p0 == 10 ? 1 : 0; }
	internal static int SoDataSet_IsDataSigned(int p0) { return p0 >= 4 && p0 <= 6 ? 1 : 0; }
	internal static int SoDataSet_IsTimeDependent(global::SoDataSet* p0) { return KeptValue<int>(p0, "TimeDependent"); }
	internal static void SoDataSet_SetLDMDataTransformCallback(global::SoDataSet* p0, int p1) { Keep(p0, "NativeLDMDataTransformCB", p1); }
	internal static void SoDataSet_SetLDMReader(global::SoDataSet* p0, global::SoLDMReader* p1) { Keep(p0, "LDMReader", (global::System.IntPtr)p1); }
	internal static global::SoVolumeReader* SoLDMConverter_getReader(global::SoLDMConverter* p0, sbyte* p1, sbyte* p2) { return null; }
	internal static void SoLDMConverter_sampleTile(global::SoLDMConverter* p0, global::SbVec3i32* p1, int p2, int p3, void** p4, int* p5, void* p6) { }
	internal static int SoLDMGlobalResourceParameters_GetIgnoreFullyTransparentTiles() { return KeptValue<int>(null, "SoLDMGlobalResourceParameters.IgnoreFullyTransparentTiles"); }
	internal static int SoLDMGlobalResourceParameters_GetLoadNotificationRate() { return KeptValue<int>(null, "SoLDMGlobalResourceParameters.LoadNotificationRate"); }
	internal static int SoLDMGlobalResourceParameters_GetMaxMainMemory() { return KeptValue<int>(null, "SoLDMGlobalResourceParameters.MaxMainMemory"); }
	internal static int SoLDMGlobalResourceParameters_GetMaxTexMemory() { return KeptValue<int>(null, "SoLDMGlobalResourceParameters.MaxTexMemory"); }
	internal static int SoLDMGlobalResourceParameters_GetMoveLowResolution() { return KeptValue<int>(null, "SoLDMGlobalResourceParameters.MoveLowResolution"); }
	internal static uint SoLDMGlobalResourceParameters_GetNumIO() { return KeptValue<uint>(null, "SoLDMGlobalResourceParameters.NumIO"); }
	internal static int SoLDMGlobalResourceParameters_GetScreenResolutionCulling() { return KeptValue<int>(null, "SoLDMGlobalResourceParameters.ScreenResolutionCulling"); }
	internal static int SoLDMGlobalResourceParameters_GetSliceEqualResolution() { return KeptValue<int>(null, "SoLDMGlobalResourceParameters.SliceEqualResolution"); }
	internal static int SoLDMGlobalResourceParameters_GetTex3LoadRate() { return KeptValue<int>(null, "SoLDMGlobalResourceParameters.Tex3LoadRate"); }
	internal static int SoLDMGlobalResourceParameters_GetViewCulling() { return KeptValue<int>(null, "SoLDMGlobalResourceParameters.ViewCulling"); }
	internal static int SoLDMGlobalResourceParameters_GetViewpointRefinement() { return KeptValue<int>(null, "SoLDMGlobalResourceParameters.ViewpointRefinement"); }
	internal static int SoLDMGlobalResourceParameters_GetVisualFeedbackParam(int p0) { return KeptValue<int>(null, "SoLDMGlobalResourceParameters.VisualFeedbackParam" + p0); }
	internal static void SoLDMGlobalResourceParameters_SetIgnoreFullyTransparentTiles(int p0) { Keep(null, "SoLDMGlobalResourceParameters.IgnoreFullyTransparentTiles", p0); }
	internal static void SoLDMGlobalResourceParameters_SetLoadNotificationRate(int p0) { Keep(null, "SoLDMGlobalResourceParameters.LoadNotificationRate", p0); }
	internal static void SoLDMGlobalResourceParameters_SetMaxMainMemory(int p0) { Keep(null, "SoLDMGlobalResourceParameters.MaxMainMemory", p0); }
	internal static void SoLDMGlobalResourceParameters_SetMaxTexMemory(int p0) { Keep(null, "SoLDMGlobalResourceParameters.MaxTexMemory", p0); }
	internal static void SoLDMGlobalResourceParameters_SetMoveLowResolution(int p0) { Keep(null, "SoLDMGlobalResourceParameters.MoveLowResolution", p0); }
	internal static void SoLDMGlobalResourceParameters_SetNumIO(uint p0) { Keep(null, "SoLDMGlobalResourceParameters.NumIO", p0); }
	internal static void SoLDMGlobalResourceParameters_SetScreenResolutionCulling(int p0) { Keep(null, "SoLDMGlobalResourceParameters.ScreenResolutionCulling", p0); }
	internal static void SoLDMGlobalResourceParameters_SetSliceEqualResolution(int p0, int p1) { KeepArgs(null, "SoLDMGlobalResourceParameters.SliceEqualResolution", p0, p1); }
	internal static void SoLDMGlobalResourceParameters_SetTex3LoadRate(int p0) { Keep(null, "SoLDMGlobalResourceParameters.Tex3LoadRate", p0); }
	internal static void SoLDMGlobalResourceParameters_SetViewCulling(int p0, int p1) { KeepArgs(null, "SoLDMGlobalResourceParameters.ViewCulling", p0, p1); }
	internal static void SoLDMGlobalResourceParameters_SetViewpointRefinement(int p0) { Keep(null, "SoLDMGlobalResourceParameters.ViewpointRefinement", p0); }
	internal static void SoLDMGlobalResourceParameters_SetVisualFeedbackParam(int p0, int p1) { Keep(null, "SoLDMGlobalResourceParameters.VisualFeedbackParam" + p0, p1); }
	/// <summary>
	/// Does nothing in this stub, unlike the toolkit's init, which sets up and registers the large
	/// data management classes before any of them is used.
	/// </summary>
	internal static void SoLDMLargeDataManagement_Finish() { }
	internal static void SoLDMLargeDataManagement_Init() { }
	internal static void SoLDMNodeFrontManager_GeomChangeNotify(global::SoLDMNodeFrontManager* p0, int p1) { }
	internal static int SoLDMNodeFrontManager_GetNumFileIDs(global::SoLDMNodeFrontManager* p0) { return KeptValue<int>(p0, "NumFileIDs"); }
	internal static long SoLDMNodeFrontManager_GetNumTileIDs(global::SoLDMNodeFrontManager* p0) { return KeptValue<long>(p0, "NumTileIDs"); }
	internal static int SoLDMNodeFrontManager_GetNumTilesInFront(global::SoLDMNodeFrontManager* p0, int p1, int p2) { return 0; }
	internal static long SoLDMNodeFrontManager_GetTileInFront(global::SoLDMNodeFrontManager* p0, int p1, int p2, int p3) { return 0; }
	internal static void SoLDMNodeFrontManager_MovingChangeNotify(global::SoLDMNodeFrontManager* p0, int p1) { }
	internal static void SoLDMNodeFrontManager_ResourceChangeNotify(global::SoLDMNodeFrontManager* p0) { }
	internal static void SoLDMTileManager_endNumDataNotify(global::SoLDMTileManager* p0, int p1, int p2, int p3) { }
	internal static void SoLDMTileManager_endTransaction(global::SoLDMTileManager* p0) { }
	internal static void SoLDMTileManager_flushTilesOfRes(global::SoLDMTileManager* p0, int p1) { }
	internal static int SoLDMTileManager_getMemoryUsed(global::SoLDMTileManager* p0) { return KeptValue<int>(p0, "MemoryUsed"); }
	internal static void SoLDMTileManager_notifyDataAvailable(global::SoLDMTileManager* p0) { }
	internal static void SoLDMTileManager_notifyDataChange(global::SoLDMTileManager* p0, global::SbBox3i32* p1, int p2) { }
	internal static void SoLDMTileManager_registerVolumeData(global::SoLDMTileManager* p0, global::SoVolumeData* p1, int p2) { }
	internal static void SoLDMTileManager_resetWeights(global::SoLDMTileManager* p0) { }
	internal static void SoLDMTileManager_resourceChangeNotify(global::SoLDMTileManager* p0) { }
	internal static void SoLDMTileManager_setAllowLoading(global::SoLDMTileManager* p0, int p1) { Keep(p0, "AllowLoading", p1); }
	internal static void SoLDMTileManager_startNumDataNotify(global::SoLDMTileManager* p0, int p1, int p2) { }
	internal static void SoLDMTileManager_startTransaction(global::SoLDMTileManager* p0) { }
	internal static void SoLDMTileManager_updateRegions(global::SoLDMTileManager* p0, global::SbBox3i32* p1, int p2) { }
	internal static void SoLDMTileVisitor_ValuationChangeNotify(global::SoLDMTileVisitor* p0) { }
	internal static int SoLDMWriter_initialize(global::SoLDMWriter* p0, sbyte* p1, global::SbBox3f* p2, global::SbVec3i32* p3, int p4, int p5, sbyte** p6) { return 0; }
	internal static int SoLDMWriter_initialize(global::SoLDMWriter* p0, sbyte* p1, global::SoDataSet* p2, int p3, sbyte** p4) { return 0; }
	internal static int SoTransferFunction_HasTransparency(global::SoTransferFunction* p0) { return KeptValue<int>(p0, "Transparency"); }
	internal static void SoVRMLImageTexture_AllowPrequalifyFile(global::SoVRMLImageTexture* p0, int p1) { }
	internal static int SoVRMLImageTexture_GetBitmapFileType(global::SoVRMLImageTexture* p0) { return KeptValue<int>(p0, "BitmapFileType"); }
	internal static void SoVRMLImageTexture_SetBitmapFileType(global::SoVRMLImageTexture* p0, int p1) { Keep(p0, "BitmapFileType", p1); }
	internal static void SoVRMLMovieTexture_AllowPrequalifyFile(global::_SoVRMLMovieTexture* p0, int p1) { }
	internal static void SoVRMLMovieTexture_SetVideoCaptureFormat(global::_SoVRMLMovieTexture* p0, int p1, int p2, int p3) { KeepArgs(p0, "VideoCaptureFormat", p1, p2, p3); }
	internal static void SoVRMLPROTOInstance_setupInstance(System.IntPtr p0) { }
	internal static void SoVRMLPlaneSensor_EnableEvents(int p0) { Keep(null, "SoVRMLPlaneSensor.Events", p0); }
	internal static int SoVRMLPlaneSensor_IsEventsEnabled() { return KeptValue<int>(null, "SoVRMLPlaneSensor.Events"); }
	internal static void SoVRMLProximitySensor_EnableEvents(int p0) { Keep(null, "SoVRMLProximitySensor.Events", p0); }
	internal static int SoVRMLProximitySensor_IsEventsEnabled() { return KeptValue<int>(null, "SoVRMLProximitySensor.Events"); }
	/// <summary>
	/// Both combine calls leave this transform node unchanged in this stub, unlike the toolkit,
	/// which folds the other node's transformation into this node's fields.
	/// </summary>
	internal static void SoVRMLTransform_CombineLeft(global::SoVRMLTransform* p0, global::SoVRMLTransform* p1) { }
	internal static void SoVRMLTransform_CombineRight(global::SoVRMLTransform* p0, global::SoVRMLTransform* p1) { }
	internal static void SoVRMemoryReader_setProperties(global::SoVRMemoryReader* p0, global::SbBox3f* p1, int p2, global::SbVec3s* p3, void* p4, int p5) { KeepArgs(p0, "Properties", Bytes(p1, 24), p2, Bytes(p3, 6), Ptr(p4), p5); }
	internal static void SoVRRasterStackReader_setChannelSelection(System.IntPtr p0, int p1) { KeepArgs(null, "SoVRRasterStackReader.ChannelSelection", p0, p1); }
	internal static int SoVRSegyFileReader_getSegyTraceData(global::SoVRSegyFileReader* p0, int p1, void** p2, int p3, int p4) { return 0; }
	internal static void SoVRSegyFileReader_setScanningCallback(global::SoVRSegyFileReader* p0, int p1, int p2) { KeepArgs(p0, "ScanningCallback", p1, p2); }
	internal static void SoVRSegyFileReader_setVolumeSizeVoxels(int p0) { Keep(null, "SoVRSegyFileReader.VolumeSizeVoxels", p0); }
	internal static global::SoVolumeReader* SoVolumeConverter_getReader(global::SoConverter* p0, sbyte* p1, sbyte* p2) { return null; }
	internal static void SoVolumeConverter_sampleTile(global::SoConverter* p0, global::SbVec3i32* p1, int p2, int p3, void** p4, int* p5, void* p6) { }
	internal static void SoVolumeDataElement_set_SO_STATE__SO_NODE__SO_VOLUME_DATA(global::SoState* p0, global::SoNode* p1, global::SoVolumeData* p2) { KeepArgs(p0, "SoVolumeDataElement.SO_STATE__SO_NODE__SO_VOLUME_DATA", Ptr(p2)); }
	/// <summary>
	/// Gives null in this stub, unlike the toolkit, which builds and returns a new volume data node
	/// that holds the resampled data.
	/// </summary>
	internal static global::SoVolumeData* SoVolumeData_reSampling(global::SoVolumeData* p0, global::SbVec3i32* p1, int p2, int p3) { return null; }
	internal static void SoVolumeGroupElement_set(global::SoState* p0, global::SoNode* p1, global::SoVolumeGroup* p2) { KeepArgs(p0, "SoVolumeGroupElement.Value", Ptr(p2)); }
	internal static int SoVolumeReader_getBorderFlag(global::SoVolumeReader* p0) { return KeptValue<int>(p0, "BorderFlag"); }
	internal static int SoVolumeReader_getMinMax(global::SoVolumeReader* p0, int* p1, int* p2) { return 0; }
	internal static int SoVolumeReader_getMinMax(global::SoVolumeReader* p0, long* p1, long* p2) { return 0; }
	internal static int SoVolumeReader_getMinMax(global::SoVolumeReader* p0, double* p1, double* p2) { return 0; }
	internal static int SoVolumeReader_getNumSignificantBits(global::SoVolumeReader* p0) { return KeptValue<int>(p0, "NumSignificantBits"); }
	internal static sbyte* SoVolumeReader_getOriginalFilename(global::SoVolumeReader* p0) { return KeptString(p0, "OriginalFilename"); }
	internal static int SoVolumeReader_getReaderType(global::SoVolumeReader* p0) { return KeptValue<int>(p0, "ReaderType"); }
	/// <summary>
	/// Writes nothing into the caller's buffer in this stub, unlike the toolkit, which fills it
	/// with the voxel values of the requested slice region.
	/// </summary>
	internal static void SoVolumeReader_getSubSlice(global::SoVolumeReader* p0, global::SbBox2i32* p1, int p2, void* p3) { }
	internal static int SoVolumeReader_isThreadSafe(global::SoVolumeReader* p0) { return KeptValue<int>(p0, "ThreadSafe"); }
	/// <summary>
	/// Reports 0 and puts no voxel data in the buffer in this stub, unlike the toolkit, which reads
	/// the requested tile's data from the reader's source.
	/// </summary>
	internal static int SoVolumeReader_readTile(global::SoVolumeReader* p0, int p1, void* p2, global::SbBox3i32* p3) { return 0; }
	internal static int SoVolumeReader_setDirectCoordSysAutoDetection(global::SoVolumeReader* p0, int p1) { Keep(p0, "DirectCoordSysAutoDetection", p1); return 0; }
	internal static int SoVolumeReader_setOutputDataType(global::SoVolumeReader* p0, int p1, int p2) { KeepArgs(p0, "OutputDataType", p1, p2); return 0; }
	internal static void SoVolumeRendering_Finish() { }
	internal static int SoVolumeRendering_GetDelayedRendering() { return KeptValue<int>(null, "SoVolumeRendering.DelayedRendering"); }
	internal static int SoVolumeRendering_GetReadAlternateRep() { return KeptValue<int>(null, "SoVolumeRendering.ReadAlternateRep"); }
	internal static int SoVolumeRendering_GetWriteAlternateRep() { return KeptValue<int>(null, "SoVolumeRendering.WriteAlternateRep"); }
	/// <summary>
	/// Does nothing in this stub, unlike the toolkit's init, which sets up the volume rendering
	/// module and registers its node classes.
	/// </summary>
	internal static void SoVolumeRendering_Init() { }
	/// <summary>
	/// Always reports the feature as unsupported in this stub, whatever the argument, unlike the
	/// toolkit, which checks what the graphics hardware can do.
	/// </summary>
	internal static int SoVolumeRendering_IsSupported(int p0) { return 0; }
	internal static void SoVolumeRendering_SetDelayedRendering(int p0) { Keep(null, "SoVolumeRendering.DelayedRendering", p0); }
	internal static void SoVolumeRendering_SetReadAlternateRep(int p0) { Keep(null, "SoVolumeRendering.ReadAlternateRep", p0); }
	internal static void SoVolumeRendering_SetWriteAlternateRep(int p0) { Keep(null, "SoVolumeRendering.WriteAlternateRep", p0); }
	internal static void VRMLKeySensorEnableEvents(int p0) { Keep(null, "SoVRMLKeySensor.Events", p0); }
	internal static int VRMLKeySensorIsEventsEnabled() { return KeptValue<int>(null, "SoVRMLKeySensor.Events"); }
	internal static byte* abxc(global::SoVRDicomData* p0) { return (byte*)KeptPtr(p0, "Image"); }
	internal static int adfd(global::SoVolumeData* p0) { return KeptValue<int>(p0, "TexMemorySize"); }
	internal static int adfe(global::SoVolumeData* p0) { return KeptValue<int>(p0, "SubSampling"); }
	internal static int adff(global::SoVolumeData* p0) { return KeptValue<int>(p0, "AutoSubSampling"); }
	internal static int adfg(global::SoVolumeData* p0) { return KeptValue<int>(p0, "AutoUnSampling"); }
	internal static int adfh(global::SoVolumeData* p0) { return KeptValue<int>(p0, "CoordinateType"); }
	internal static void adfn(global::SoVolumeData* p0, int p1) { Keep(p0, "Paging", p1); }
	internal static int adfo(global::SoVolumeData* p0) { return KeptValue<int>(p0, "Paging"); }
	internal static void adfr(global::SoVolumeData* p0, int p1) { Keep(p0, "TexMemorySize", p1); }
	internal static void adfs(global::SoVolumeData* p0, int p1) { Keep(p0, "PageSize", p1); }
	internal static void adfv(global::SoVolumeData* p0, int p1) { Keep(p0, "SubSampling", p1); }
	internal static void adfw(global::SoVolumeData* p0, int p1) { Keep(p0, "AutoSubSampling", p1); }
	internal static void adfx(global::SoVolumeData* p0, int p1) { Keep(p0, "AutoUnSampling", p1); }
	internal static void adfy(global::SoVolumeData* p0) { }
	internal static void adfz(global::SoVolumeData* p0, int p1) { Keep(p0, "SubSamplingMethod", p1); }
	internal static void adgo(global::SoVolumeRender* p0, int p1, int p2) { KeepArgs(p0, "NativeAbordCallback", p1, p2); }
	internal static int adgz() { return KeptValue<int>(null, "SoVolumeShader.Supported"); }
	internal static int adhi(global::SoVRDicomData* p0) { return KeptValue<int>(p0, "NumFrames"); }
	internal static int adhj(global::SoVRDicomData* p0) { return KeptValue<int>(p0, "ImageWidth"); }
	internal static int adhk(global::SoVRDicomData* p0) { return KeptValue<int>(p0, "ImageHeight"); }
	internal static int adhl(global::SoVRDicomData* p0) { return KeptValue<int>(p0, "SizeInBytes"); }
	internal static int adhm(global::SoVRDicomData* p0) { return KeptValue<int>(p0, "BytesPerPixel"); }
	internal static int adhn(global::SoVRDicomData* p0) { return KeptValue<int>(p0, "SamplesPerPixel"); }
	internal static int adho(global::SoVRDicomData* p0) { return 0; }
	internal static float adhp(global::SoVRDicomData* p0) { return KeptValue<float>(p0, "SliceThicknessMM"); }
	internal static float adhq(global::SoVRDicomData* p0) { return KeptValue<float>(p0, "SliceSpacing"); }
	internal static int adhr(global::SoVRDicomData* p0) { return KeptValue<int>(p0, "SeriesNumber"); }
	internal static int adhs(global::SoVRDicomData* p0) { return KeptValue<int>(p0, "ImageNumber"); }
	internal static float adht(global::SoVRDicomData* p0) { return KeptValue<float>(p0, "SliceLocation"); }
	internal static float adhu(global::SoVRDicomData* p0) { return KeptValue<float>(p0, "XPixelSize"); }
	internal static float adhv(global::SoVRDicomData* p0) { return KeptValue<float>(p0, "YPixelSize"); }
	internal static int adhw(global::SoVRDicomData* p0) { return KeptValue<int>(p0, "BitsStored"); }
	internal static int adhx(global::SoVRDicomData* p0) { return KeptValue<int>(p0, "HighBit"); }
	internal static int adhy(global::SoVRDicomData* p0) { return 0; }
	internal static float adhz(global::SoVRDicomData* p0) { return KeptValue<float>(p0, "Intercept"); }
	internal static float adia(global::SoVRDicomData* p0) { return KeptValue<float>(p0, "Slope"); }
	internal static sbyte* adib(global::SoVRDicomData* p0, ushort p1, ushort p2) { return null; }
	internal static void adjy(global::SoState* p0, global::SoNode* p1, global::SoVolumeClippingGroup* p2) { KeepArgs(p0, "SoVolumeClippingGroupElement.Value", Ptr(p2)); }
	internal static void adkg(global::SoState* p0, global::SoNode* p1, global::SoVolumeRenderingQuality* p2) { KeepArgs(p0, "SoVolumeRenderingQualityElement.Value", Ptr(p2)); }
	internal static void afog(int p0) { Keep(null, "SoVRMLAnchor.Events", p0); }
	internal static void afoz(int p0) { Keep(null, "SoVRMLCylinderSensor.Events", p0); }
	internal static int afpa() { return KeptValue<int>(null, "SoVRMLCylinderSensor.Events"); }
	internal static void afps(global::SoVRMLEXTERNPROTOInstance* p0) { }
	internal static void afqm(global::SoVRMLInline* p0) { }
	internal static int afqn(global::SoVRMLInline* p0) { return KeptValue<int>(p0, "URLDataRequested"); }
	internal static int afqo(global::SoVRMLInline* p0) { return KeptValue<int>(p0, "URLDataHere"); }
	internal static void afqp(global::SoVRMLInline* p0) { }
	internal static void afqq(int p0) { *abeh = p0; }
	internal static void afqv(global::SoVRMLInline* p0, global::SoNode* p1) { Keep(p0, "ChildData", (global::System.IntPtr)p1); }
	internal static int afqy(global::SoVRMLInterpOutput* p0) { return KeptValue<int>(p0, "Enabled"); }
	internal static void afrc(global::SoVRMLInterpOutput* p0, int p1) { Keep(p0, "Enabled", p1); }
	internal static void afrj(int p0) { Keep(null, "SoVRMLLoadSensor.Events", p0); }
	internal static int afrk() { return KeptValue<int>(null, "SoVRMLLoadSensor.Events"); }
	internal static int afsy(global::SoVRMLPROTOField* p0) { return KeptValue<int>(p0, "FieldKind"); }
	internal static void aftu(int p0) { Keep(null, "SoVRMLStringSensor.Events", p0); }
	internal static int aftv() { return KeptValue<int>(null, "SoVRMLStringSensor.Events"); }
	internal static void aftw(global::SoVRMLSwitch* p0, global::SoNode* p1) { aftw(p0, afuc(p0, p1)); }
	internal static void aftw(global::SoVRMLSwitch* p0, int p1) { if (p1 >= 0) MFDeleteValues(p0, p1, 1); }
	internal static void aftx(global::SoVRMLSwitch* p0, int p1, global::SoNode* p2) { if (p1 >= 0) MFSet1(p0, p1, Ptr(p2)); }
	internal static void aftx(global::SoVRMLSwitch* p0, global::SoNode* p1, global::SoNode* p2) { aftx(p0, afuc(p0, p1), p2); }
	internal static void aftz(global::SoVRMLSwitch* p0, global::SoNode* p1) { MFSet1(p0, MFNum(p0), Ptr(p1)); }
	internal static void afua(global::SoVRMLSwitch* p0, global::SoNode* p1, int p2) { MFInsertSpace(p0, p2, 1); MFSet1(p0, p2, Ptr(p1)); }
	internal static int afuc(global::SoVRMLSwitch* p0, global::SoNode* p1) { return MFFind(p0, false, Ptr(p1)); }
	internal static int afud(global::SoVRMLSwitch* p0) { return MFNum(p0); }
	internal static void afue(global::SoVRMLSwitch* p0) { MFSetNum(p0, 0); }
	internal static void aful(int p0) { Keep(null, "SoVRMLTouchSensor.Events", p0); }
	internal static int afum() { return KeptValue<int>(null, "SoVRMLTouchSensor.Events"); }
	internal static void afvv(global::SoVRMLInterpolator* p0, global::SoVRMLInterpOutput* p1) { }
	internal static void afwe(int p0) { Keep(null, "SoVRMLTimeSensor.Events", p0); }
	internal static int afwf() { return KeptValue<int>(null, "SoVRMLTimeSensor.Events"); }
	internal static void ajlt(global::SoLDMDataAccess* p0, global::SoDataSet* p1) { Keep(p0, "DataSet", (global::System.IntPtr)p1); }
	internal static float ajmb(global::SoLDMGeomElement* p0) { return KeptValue<float>(p0, "Weight"); }
	internal static void* ajmd(global::SoLDMGeomElement* p0) { return (void*)KeptBytes(p0, "Matrix", 64); }
	internal static void ajmi(global::SoLDMGeometry* p0) { }
	internal static void ajmj(global::SoLDMGeometry* p0, global::SoAction* p1, global::SoNode* p2) { }
	internal static void ajmk(global::SoLDMGeometry* p0) { }
	internal static void ajmm(global::SoLDMGeometry* p0) { }
	internal static void ajsx(global::SoLDMResourceParameters* p0, float p1) { Keep(p0, "MovingTimeOut", p1); }
	internal static float ajsy(global::SoLDMResourceParameters* p0) { return KeptValue<float>(p0, "MovingTimeOut"); }
	internal static int ajsz(global::SoLDMResourceParameters* p0) { return KeptValue<int>(p0, "DataSize"); }
	internal static void ajtl(global::SoState* p0, global::SoNode* p1, global::SoDataRange* p2) { KeepArgs(p0, "SoDataRangeElement.Value", Ptr(p2)); }
	internal static void ajtu(global::SoState* p0, global::SoNode* p1, global::SoROI* p2) { KeepArgs(p0, "SoROIElement.Value", Ptr(p2)); }
	internal static void ajua(global::SoState* p0, global::SoNode* p1, global::SoTransferFunction* p2) { KeepArgs(p0, "SoTransferFunctionElement.Value", Ptr(p2)); }
	internal static int ajud(global::SoState* p0) { return KeptValue<int>(p0, "SoTransferFunctionElement.Transparency"); }
	internal static int ajug(global::SoROIManip* p0, global::SoPath* p1) { return 0; }
	internal static int ajuh(global::SoROIManip* p0, global::SoPath* p1, global::SoROI* p2) { return 0; }
	internal static int ajum(global::SoConverter* p0, int p1, sbyte** p2) { return 0; }
	internal static void ajun(global::SoConverter* p0, int p1, sbyte** p2) { }
	internal static int ajur(global::SoConverter* p0, int p1, int p2) { return 0; }
	internal static int ajuy(global::SoLDMWriter* p0, int p1) { return 0; }
	internal static int getFieldKind(global::SoVRMLEXTERNPROTOField* p0) { return KeptValue<int>(p0, "FieldKind"); }
	internal static sbyte** zce(uint p0) { return (sbyte**)Alloc(p0); }
	internal static void zlm(global::SoLDMConverter* p0) { }
	internal static void zlo(global::SoLDMConverter* p0, int p1, sbyte** p2) { }
	internal static int zlr(global::SoLDMConverter* p0, int p1, int p2) { return 0; }
	internal static global::SoLDMProximityVisitor* zmj(global::SoLDMProximityVisitor* p0) { return (global::SoLDMProximityVisitor*)NewObject(); }
	internal static void zpg(global::SoState* p0, global::SoNode* p1, global::SoDataCompositor* p2) { KeepArgs(p0, "SoDataCompositorElement.Value", Ptr(p2)); }
	internal static void zpp(global::SoState* p0, global::SoNode* p1, global::SoROI* p2) { KeepArgs(p0, "SoROIElement.Value", Ptr(p2)); }
	/// <summary>
	/// Always reports clipping groups as unsupported in this stub, unlike the toolkit, which asks
	/// the graphics hardware whether volume clipping can be done.
	/// </summary>
	internal static int SoVolumeClippingGroup_isSupported() { return 0; }
	/// <summary>
	/// Always gives 0 passes in this stub, unlike the toolkit, which derives the maximum from the
	/// graphics hardware.
	/// </summary>
	internal static uint SoVolumeClippingGroup_getMaxNumPasses() { return 0; }
	internal static void SoGeometryPriorityElement_set(global::SoState* p0, global::SoNode* p1, global::SoGeometryPriority* p2) { KeepArgs(p0, "SoGeometryPriorityElement.Value", Ptr(p2)); }
}
