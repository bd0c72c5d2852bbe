// Stand-in for the native toolkit (not rebuilt here; see the README): WinForms components, render areas and viewers.
// A component is a plain block that keeps what it is given; it draws nothing (the WinForms control that the code
// shows is the window a user sees). A render area's render runs its registered callbacks: the post-render callback,
// and for a viewer the start, frames-per-second, decimation-percentage (the fixed percentage kept for a FIXED_PERCENTAGE
// strategy, full detail otherwise) and finish callbacks; each calls the managed side back through the project's
// trampoline with the user data (a GCHandle) that the wrapper handed over. A scheduled redraw renders on idle processing.
using System;
using System.Diagnostics;

internal unsafe partial class Module1
{
	// the default devices that a render area registers for its event callback
	internal static SoWinMouse* defaultMouse;
	internal static SoWinKeyboard* defaultKeyboard;

	private static void* NewComponent(HWND__* parent, sbyte* name)
	{
		void* component = NewObject();
		Keep(component, "Handle", (IntPtr)parent);
		Keep(component, "WidgetName", Str(name));
		return component;
	}

	internal static SoWinComponent* SoWinComponent_ctor(HWND__* parent, sbyte* name, int buildInsideParent)
	{
		return (SoWinComponent*)NewComponent(parent, name);
	}

	internal static SoWinRenderArea* SoWinRenderArea_ctor(HWND__* parent, sbyte* name, int buildInsideParent, int getMouseInput, int getKeyboardInput)
	{
		return (SoWinRenderArea*)NewComponent(parent, name);
	}

	internal static SoWinFullViewer* SoWinFullViewer_ctor(HWND__* parent, sbyte* name, int buildInsideParent, int flag, int type)
	{
		void* viewer = NewComponent(parent, name);
		Keep(viewer, "Viewer", 1);
		return (SoWinFullViewer*)viewer;
	}

	// a device context that the stand-in does not have
	internal static HDC__* SoWinGLWidget_GetOverlayDC(SoWinGLWidget* widget)
	{
		return null;
	}

	internal static HDC__* SoWinGLWidget_GetNormalDC(SoWinGLWidget* widget)
	{
		return null;
	}

	internal static void SoWinComponent_Hide(SoWinComponent* component)
	{
		Keep(component, "Visible", 0);
	}

	internal static void SoWinRenderArea_setPostRenderCallback(SoWinRenderArea* ra, void* f, void* userData)
	{
		Keep(ra, "PostRenderCallback.userData", (IntPtr)userData);
	}

	internal static void SoWinRenderArea_setEventCallback(SoWinRenderArea* ra, void* f, void* userData)
	{
		Keep(ra, "EventCallback.userData", (IntPtr)userData);
	}

	internal static void SoWinViewer_addStartCallback(SoWinViewer* viewer, void* f, void* userData)
	{
		Keep(viewer, "StartCallback", (IntPtr)f);
		Keep(viewer, "StartCallback.userData", (IntPtr)userData);
	}

	internal static void SoWinViewer_removeStartCallback(SoWinViewer* viewer, void* f, void* userData)
	{
		Keep(viewer, "StartCallback", IntPtr.Zero);
		Keep(viewer, "StartCallback.userData", IntPtr.Zero);
	}

	internal static void SoWinViewer_addFinishCallback(SoWinViewer* viewer, void* f, void* userData)
	{
		Keep(viewer, "FinishCallback", (IntPtr)f);
		Keep(viewer, "FinishCallback.userData", (IntPtr)userData);
	}

	internal static void SoWinViewer_removeFinishCallback(SoWinViewer* viewer, void* f, void* userData)
	{
		Keep(viewer, "FinishCallback", IntPtr.Zero);
		Keep(viewer, "FinishCallback.userData", IntPtr.Zero);
	}

	internal static void SoWinViewer_setFramesPerSecondCallback(SoWinViewer* viewer, void* f, void* userData)
	{
		Keep(viewer, "FramesPerSecondCallback", (IntPtr)f);
		Keep(viewer, "FramesPerSecondCallback.userData", (IntPtr)userData);
	}

	internal static void SoWinViewer_setDecimationPercentageCallback(SoWinViewer* viewer, void* f, void* userData)
	{
		Keep(viewer, "DecimationPercentageCallback", (IntPtr)f);
		Keep(viewer, "DecimationPercentageCallback.userData", (IntPtr)userData);
	}

	// a scheduled redraw renders when idle processing runs
	internal static void SoWinRenderArea_scheduleRedraw(SoWinRenderArea* ra)
	{
		ScheduleRedraw(ra, () => SoWinRenderArea_render(ra));
	}

	// renders nothing; runs the callbacks that a render runs
	internal static void SoWinRenderArea_render(SoWinRenderArea* ra)
	{
		long now = Stopwatch.GetTimestamp();
		long last = Kept<long>(ra, "LastRender");
		Keep(ra, "LastRender", now);
		SoGLRenderAction* action = (SoGLRenderAction*)Kept<IntPtr>(ra, "GLRenderAction");
		if (action != null)
			RunGLRenderActionCallbacks(action);
		IntPtr postRenderData = Kept<IntPtr>(ra, "PostRenderCallback.userData");
		if (postRenderData != IntPtr.Zero)
			CYNOVIA.Inventor.Module1.marshal_cb_post_render_callback((void*)postRenderData, ra);
		if (Kept<int>(ra, "Viewer") == 0)
			return;
		void* f = (void*)Kept<IntPtr>(ra, "StartCallback");
		if (f != null)
			((delegate*<void*, SoWinViewer*, void>)f)((void*)Kept<IntPtr>(ra, "StartCallback.userData"), (SoWinViewer*)ra);
		f = (void*)Kept<IntPtr>(ra, "FramesPerSecondCallback");
		if (f != null)
			((delegate*<float, void*, SoWinViewer*, void>)f)(last == 0 ? 0f : (float)Stopwatch.Frequency / (now - last), (void*)Kept<IntPtr>(ra, "FramesPerSecondCallback.userData"), (SoWinViewer*)ra);
		f = (void*)Kept<IntPtr>(ra, "DecimationPercentageCallback");
		if (f != null)
			((delegate*<float, void*, SoWinViewer*, void>)f)(Kept<int>(ra, "DecimationStrategy") == 3 ? Kept<float>(ra, "FixedPercentage") : 1f, (void*)Kept<IntPtr>(ra, "DecimationPercentageCallback.userData"), (SoWinViewer*)ra);
		f = (void*)Kept<IntPtr>(ra, "FinishCallback");
		if (f != null)
			((delegate*<void*, SoWinViewer*, void>)f)((void*)Kept<IntPtr>(ra, "FinishCallback.userData"), (SoWinViewer*)ra);
	}
}

// Material editor: attach keeps the material node; setting the editor's material calls the material-changed
// callbacks back with the attached material (or, when none is attached, the material given).
internal unsafe partial class Module1
{
	internal static void SoWinMaterialEditor_attach(IntPtr editor, IntPtr material, int index)
	{
		Keep((void*)editor, "Attached", material);
	}

	internal static void SoWinMaterialEditor_detach(IntPtr editor)
	{
		Keep((void*)editor, "Attached", IntPtr.Zero);
		Keep((void*)editor, "AttachedVRML", IntPtr.Zero);
	}

	internal static int SoWinMaterialEditor_isAttached(IntPtr editor)
	{
		return Kept<IntPtr>((void*)editor, "Attached") != IntPtr.Zero ? 1 : 0;
	}

	internal static void SoWinMaterialEditor_addMaterialChangedCallback(IntPtr editor, IntPtr f, IntPtr userData)
	{
		Keep((void*)editor, "MaterialChangedCallback.userData", userData);
	}

	internal static void SoWinMaterialEditor_setMaterial(IntPtr editor, IntPtr material)
	{
		Keep((void*)editor, "Material", material);
		IntPtr attached = Kept<IntPtr>((void*)editor, "Attached");
		IntPtr userData = Kept<IntPtr>((void*)editor, "MaterialChangedCallback.userData");
		if (userData != IntPtr.Zero)
			CYNOVIA.Inventor.Module1.marshal_cb_material_changed_callback((void*)userData, (void*)(attached != IntPtr.Zero ? attached : material));
	}
}

// Clipboard: copy keeps a path to what it was given (a node: a path that it heads); paste calls the clipboard back
// with a path list (an SbPList) holding it.
internal unsafe partial class Module1
{
	internal static void aiax(global::SoWinClipboard* p0, global::SoNode* p1, long p2)
	{
		void* path = NewObject();
		PathAdd(path, (IntPtr)p1, -1);
		Keep(p0, "Copied", (IntPtr)path);
	}

	internal static void aiax(global::SoWinClipboard* p0, global::SoPath* p1, long p2)
	{
		Keep(p0, "Copied", (IntPtr)p1);
	}

	internal static void SoWinClipboard_paste(global::SoWinClipboard* p0, long p1, void* p2)
	{
		IntPtr copied = Kept<IntPtr>(p0, "Copied");
		if (copied == IntPtr.Zero)
			return;
		void* list = NewObject();
		*(int*)list = 1;
		*SbPList_get(list, 0) = (void*)copied;
		CYNOVIA.Inventor.Module1.marshal_cb_clipboard_paste_callback(p2, list);
	}
}

internal unsafe partial class Module1
{
	internal static void aicd(SoWinExaminerViewer.SoViewingFunction* function, SoWinViewer* viewer)
	{
		Keep(function, "Viewer", (IntPtr)viewer);
	}
}
