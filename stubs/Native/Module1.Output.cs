// Stand-in for the native toolkit (not rebuilt here; see the README): the native functions that the
// wrappers of this area call. A setter keeps its value for the object, the matching getter hands it back,
// a constructor makes a zeroed object, anything else returns its type's default.
internal unsafe partial class Module1
{
	/// <summary>
	/// The stub writes no file and returns 0 (FALSE) for both JPEG and TIFF, whatever the
	/// arguments; the toolkit's writeToJPEG and writeToTIFF write the rendered image to the named
	/// file and return TRUE when that succeeds.
	/// </summary>
	internal static int SoOffscreenRenderer_writeToJPEG(global::SoOffscreenRenderer* p0, sbyte* p1, float p2) { return 0; }
	internal static int SoOffscreenRenderer_writeToTIFF(global::SoOffscreenRenderer* p0, sbyte* p1, int p2) { return 0; }
	internal static int SoPSVectorOutputGetColored(global::SoPSVectorOutput* p0) { return KeptValue<int>(p0, "Colored"); }
	internal static uint SoPSVectorOutputGetLevel(global::SoPSVectorOutput* p0) { return KeptValue<uint>(p0, "Level"); }
	internal static float SoPSVectorOutputGetNumericAccuracy(global::SoPSVectorOutput* p0) { return KeptValue<float>(p0, "NumericAccuracy"); }
	internal static void SoPSVectorOutputSetColored(global::SoPSVectorOutput* p0, int p1) { Keep(p0, "Colored", p1); }
	internal static void SoPSVectorOutputSetLevel(global::SoPSVectorOutput* p0, uint p1) { Keep(p0, "Level", p1); }
	internal static void SoPSVectorOutputSetNumericAccuracyFactor(global::SoPSVectorOutput* p0, float p1) { Keep(p0, "NumericAccuracy", p1); }
	/// <summary>
	/// The stub writes nothing and returns 0 (FALSE), ignoring the image and both sizes; the
	/// toolkit's SoRasterImageRW::write writes the raster image out through the reader-writer and
	/// returns TRUE when that succeeds.
	/// </summary>
	internal static int SoRasterImageRW_write(global::SoRasterImageRW* p0, global::SbRasterImage* p1, uint p2, uint p3) { return 0; }
	internal static void* SoSceneManager_ctor(int p0) { return (void*)NewObject(); }
	internal static void SoSceneManager_enableRealTimeUpdate(int p0) { Keep(null, "SoSceneManager.RealTimeUpdate", p0); }
	internal static global::SbColor* SoSceneManager_getBackgroundColor(global::SoSceneManager* p0) { return (global::SbColor*)KeptBytes(p0, "SoSceneManager.BackgroundColor", 12); }
	internal static int SoSceneManager_getBackgroundIndex(global::SoSceneManager* p0) { return KeptValue<int>(p0, "SoSceneManager.BackgroundIndex"); }
	internal static global::SbVec2s* SoSceneManager_getOrigin(global::SoSceneManager* p0) { return (global::SbVec2s*)KeptBytes(p0, "SoSceneManager.Origin", 4); }
	internal static uint SoSceneManager_getRedrawPriority(global::SoSceneManager* p0) { return KeptValue<uint>(p0, "SoSceneManager.RedrawPriority"); }
	internal static global::SbVec2s* SoSceneManager_getSize(global::SoSceneManager* p0) { return (global::SbVec2s*)KeptBytes(p0, "SoSceneManager.Size", 4); }
	internal static global::SbViewportRegion* SoSceneManager_getViewportRegion(global::SoSceneManager* p0) { return (global::SbViewportRegion*)KeptBytes(p0, "SoSceneManager.ViewportRegion", 48); }
	internal static global::SbVec2s* SoSceneManager_getWindowSize(global::SoSceneManager* p0) { return (global::SbVec2s*)KeptBytes(p0, "SoSceneManager.WindowSize", 4); }
	internal static int SoSceneManager_isAutoRedraw(global::SoSceneManager* p0) { return KeptValue<int>(p0, "SoSceneManager.AutoRedraw"); }
	internal static int SoSceneManager_isRGBMode(global::SoSceneManager* p0) { return KeptValue<int>(p0, "SoSceneManager.RGBMode"); }
	internal static int SoSceneManager_isRealTimeUpdateEnabled() { return KeptValue<int>(null, "SoSceneManager.RealTimeUpdate"); }
	/// <summary>
	/// The stub's reinitialize does nothing at all, whereas the toolkit's
	/// SoSceneManager::reinitialize resets the manager's graphics state, so that state is rebuilt
	/// on the next render.
	/// </summary>
	internal static void SoSceneManager_reinitialize(global::SoSceneManager* p0) { }
	internal static void SoSceneManager_setAntialiasing(global::SoSceneManager* p0, int p1, int p2) { KeepArgs(p0, "SoSceneManager.Antialiasing", p1, p2); }
	internal static void SoSceneManager_setBackgroundIndex(global::SoSceneManager* p0, int p1) { Keep(p0, "SoSceneManager.BackgroundIndex", p1); }
	internal static void SoSceneManager_setRGBMode(global::SoSceneManager* p0, int p1) { Keep(p0, "SoSceneManager.RGBMode", p1); }
	internal static void SoSceneManager_setRedrawPriority(global::SoSceneManager* p0, uint p1) { Keep(p0, "SoSceneManager.RedrawPriority", p1); }
	internal static int SoTIFFImageRW_GetCompressionMode(global::SoTIFFImageRW* p0) { return KeptValue<int>(p0, "CompressionMode"); }
	internal static void SoTIFFImageRW_SetCompressionMode(global::SoTIFFImageRW* p0, int p1) { Keep(p0, "CompressionMode", p1); }
	internal static void ades() { }
	internal static sbyte* aenv() { return KeptString(null, "SoHardCopy.ProductName"); }
	internal static sbyte* aenw() { return KeptString(null, "SoHardCopy.Version"); }
	internal static void afwk(global::SoMPEGNavRenderer* p0) { }
	internal static void afwl(global::SoMPEGNavRenderer* p0) { }
	internal static void afwm(global::SoMPEGNavRenderer* p0, int p1) { Keep(p0, "AdjustedNumFramesPerSecond", p1); }
	internal static int afwn(global::SoMPEGNavRenderer* p0) { return KeptValue<int>(p0, "AdjustedNumFramesPerSecond"); }
	internal static void afwo(global::SoMPEGNavRenderer* p0, global::SoCamera* p1) { Keep(p0, "Camera", (global::System.IntPtr)p1); }
	internal static int ajbh(global::SbRasterImage* p0) { return KeptValue<int>(p0, "NumMipmaps"); }
	internal static int ajbi(global::SbRasterImage* p0) { return KeptValue<int>(p0, "CopyPolicy"); }
	internal static void ajbq(global::SbRasterImage* p0, int p1) { Keep(p0, "Components", p1); }
	internal static int ajbr(global::SbRasterImage* p0) { return KeptValue<int>(p0, "Components"); }
	internal static void* ajbt(global::SbRasterImage* p0) { return (void*)KeptPtr(p0, "Buffer"); }
	internal static void ajcb(global::SoJPEGImageRW* p0, float p1) { Keep(p0, "OutputQuality", p1); }
	internal static float ajcc(global::SoJPEGImageRW* p0) { return KeptValue<float>(p0, "OutputQuality"); }
	internal static int ajcd(global::SoOffscreenRenderer* p0) { return KeptValue<int>(p0, "Components"); }
	internal static int ajcg(global::SoOffscreenRenderer* p0) { return KeptValue<int>(p0, "NumEdgePixels"); }
	internal static global::SbColor* ajch(global::SoOffscreenRenderer* p0) { return (global::SbColor*)KeptBytes(p0, "BackgroundColor", 12); }
	internal static int ajci(global::SoOffscreenRenderer* p0) { return KeptValue<int>(p0, "ColorDepth"); }
	internal static int ajcj(global::SoOffscreenRenderer* p0) { return KeptValue<int>(p0, "PbufferEnable"); }
	internal static float ajcn() { return KeptValue<float>(null, "SoOffscreenRenderer.ScreenPixelsPerInch"); }
	internal static void ajco(global::SoOffscreenRenderer* p0, int p1) { Keep(p0, "Components", p1); }
	internal static void ajcr(global::SoOffscreenRenderer* p0, int p1) { Keep(p0, "NumEdgePixels", p1); }
	internal static global::SbViewportRegion* ajct(global::SoOffscreenRenderer* p0) { return (global::SbViewportRegion*)KeptBytes(p0, "ViewportRegion", 48); }
	internal static void ajcw(global::SoOffscreenRenderer* p0, global::SoGLRenderAction* p1) { Keep(p0, "GLRenderAction", (global::System.IntPtr)p1); }
	internal static void* ajdb(global::SoOffscreenRenderer* p0, int p1) { return null; }
	internal static uint ajdc(global::SoOffscreenRenderer* p0, int p1) { return 0; }
	internal static void ajdd(global::SoOffscreenRenderer* p0, global::SoOffscreenTileObserver* p1) { Keep(p0, "TileObserver", (global::System.IntPtr)p1); }
	internal static global::HDC__** ajde(global::SoOffscreenRenderer* p0) { return (global::HDC__**)KeptBytes(p0, "DC", 4); }
	internal static void ajdf(global::SoOffscreenRenderer* p0, int p1) { Keep(p0, "ColorDepth", p1); }
	internal static void ajdg(global::SoOffscreenRenderer* p0, int p1) { Keep(p0, "PbufferEnable", p1); }
	internal static global::SoGLGraphicConfigTemplate* ajdh(global::SoOffscreenRenderer* p0) { return (global::SoGLGraphicConfigTemplate*)KeptPtr(p0, "GraphicConfigTemplate"); }
	internal static void ajdi(global::SoOffscreenRenderer* p0, global::SoGLGraphicConfigTemplate* p1) { Keep(p0, "GraphicConfigTemplate", (global::System.IntPtr)p1); }
	internal static void ajdj(global::SoOffscreenRenderer* p0, int p1, int p2, int p3) { KeepArgs(p0, "FullSceneAntialiasing", p1, p2, p3); }
	internal static global::SoRasterImageRW* ajed(global::SoRasterImageIO* p0) { return (global::SoRasterImageRW*)KeptPtr(p0, "SoRasterReaderSet.Reader"); }
	internal static void ajee(global::SoRasterImageRW* p0) { Keep(null, "SoRasterReaderSet.NumReaders", ajeh() + 1); }
	internal static void ajef(int p0, int p1) { Keep(null, "SoRasterReaderSet.NumReaders", p1 < 0 || p0 + p1 > ajeh() ? global::System.Math.Min(p0, ajeh()) : ajeh() - p1); }
	internal static int ajeh() { return KeptValue<int>(null, "SoRasterReaderSet.NumReaders"); }
}
