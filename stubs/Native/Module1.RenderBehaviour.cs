// Stand-in for the native toolkit (not rebuilt here; see the README): renders, which render nothing and run the
// callbacks that a render runs, through the project's trampolines (CYNOVIA.Inventor.Module1.marshal_cb_*). Kept apart
// from the areas' keep/hand-back stand-ins, so that those stay in the build whenever the trampolines do not compile.
using System;

internal unsafe partial class Module1
{
	// a render with this action: its abort callback during the traversal, then its pass callback after the pass;
	// hands back the abort code (0 CONTINUE)
	internal static int RunGLRenderActionCallbacks(SoGLRenderAction* action)
	{
		int abortCode = 0;
		IntPtr abortData = Kept<IntPtr>(action, "abortCallbackData");
		if (abortData != IntPtr.Zero)
			abortCode = CYNOVIA.Inventor.Module1.marshal_cb_add_abort_callback(abortData.ToPointer());
		IntPtr passData = Kept<IntPtr>(action, "passCallbackData");
		if (passData != IntPtr.Zero)
			CYNOVIA.Inventor.Module1.marshal_cb_add_pass_callback(passData.ToPointer());
		return abortCode;
	}

	// Offscreen renderer: a render runs, as one tile, the render action's abort and pass callbacks, the abort callback of
	// a volume render at the scene's root, the tile observer's TileUpdated and the renderer's abort callback; it hands
	// back FALSE when one of them aborts.
	internal static SoOffscreenRenderer* ajcm(SoOffscreenRenderer* renderer, SoGLRenderAction* action)
	{
		void* obj = NewObject();
		Keep(obj, "GLRenderAction", (IntPtr)action);
		return (SoOffscreenRenderer*)obj;
	}

	internal static void SoOffscreenRenderer_setAbortCallback(SoOffscreenRenderer* renderer, void* f, void* userData)
	{
		Keep(renderer, "AbortCallback.userData", (IntPtr)userData);
	}

	// a caller's tile observer: keeps the user data (its GCHandle) that TileUpdated is called back with
	internal static void* CustomOffscreenTileObserver_new(void* userData)
	{
		void* observer = NewObject();
		Keep(observer, "userData", (IntPtr)userData);
		return observer;
	}

	internal static int ajcy(SoOffscreenRenderer* renderer, SoNode* scene)
	{
		return OffscreenRender(renderer, scene);
	}

	internal static int ajcy(SoOffscreenRenderer* renderer, SoPath* scene)
	{
		return OffscreenRender(renderer, null);
	}

	private static int OffscreenRender(SoOffscreenRenderer* renderer, SoNode* scene)
	{
		SoGLRenderAction* action = (SoGLRenderAction*)Kept<IntPtr>(renderer, "GLRenderAction");
		if (action != null && RunGLRenderActionCallbacks(action) == 1)
			return 0;
		// the volume render, as one element
		if (KeptValue<int>(scene, "NativeAbordCallback") != 0 && CYNOVIA.Inventor.Module1.marshal_cb_volume_render_abort(1, 0, (SoVolumeRender*)scene) == 1)
			return 0;
		int abortCode = 0;
		IntPtr observer = Kept<IntPtr>(renderer, "TileObserver");
		if (observer != IntPtr.Zero)
		{
			// the tile: origin, size, buffer, tile count, buffer size
			byte* tile = (byte*)Alloc(32);
			*(int*)(tile + 24) = 1;
			abortCode = CYNOVIA.Inventor.Module1.marshal_cb_offscreen_tile_updated((void*)Kept<IntPtr>((void*)observer, "userData"), renderer, (CYNOVIA.Inventor.SoOffscreenTileProperty*)tile, 1);
		}
		IntPtr abortData = Kept<IntPtr>(renderer, "AbortCallback.userData");
		if (abortCode == 0 && abortData != IntPtr.Zero)
			abortCode = CYNOVIA.Inventor.Module1.marshal_cb_add_abort_callback(abortData.ToPointer(), 0, 1);
		return abortCode == 1 ? 0 : 1;
	}
}

// Scene manager: a redraw that is scheduled runs when idle processing runs; it renders nothing and calls the render
// callback back.
internal unsafe partial class Module1
{
	internal static void SoSceneManager_setRenderCallback(SoSceneManager* mgr, void* f, void* userData)
	{
		Keep(mgr, "RenderCallback.userData", (IntPtr)userData);
	}

	internal static void SoSceneManager_scheduleRedraw(SoSceneManager* mgr)
	{
		ScheduleRedraw(mgr, () =>
		{
			IntPtr userData = Kept<IntPtr>(mgr, "RenderCallback.userData");
			if (userData != IntPtr.Zero)
				CYNOVIA.Inventor.Module1.marshal_cb_scene_manager_render_callback((void*)userData, mgr);
		});
	}
}
