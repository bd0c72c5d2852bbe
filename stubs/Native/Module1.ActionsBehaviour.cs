// Stand-in for the native toolkit (not rebuilt here; see the README): actions, picked points and traversal state
// elements. It keeps what it is given and hands it back; a render with a GLRenderAction calls back the abort and
// pass callbacks that the action registered (RunGLRenderActionCallbacks, called by the render stand-ins).
using System;
using System.Reflection;

internal unsafe partial class Module1
{
	// SoGLRenderAction: the callbacks' user data (the action's weak reference); zero clears them
	internal static void SoGLRenderAction_SetAbortCallback(IntPtr action, IntPtr callback, IntPtr userData)
	{
		Keep(action.ToPointer(), "abortCallbackData", userData);
	}

	internal static void SoGLRenderAction_SetPassCallback(IntPtr action, IntPtr callback, IntPtr userData)
	{
		Keep(action.ToPointer(), "passCallbackData", userData);
	}

	// a render with this action: its abort callback during the traversal, then its pass callback after the pass;
	// hands back the abort code (0 CONTINUE)
	internal static int RunGLRenderActionCallbacks(SoGLRenderAction* action)
	{
		int abortCode = 0;
		IntPtr abortData = Kept<IntPtr>(action, "abortCallbackData");
		if (abortData != IntPtr.Zero)
			abortCode = (int)Trampoline("marshal_cb_add_abort_callback", Pointer.Box(abortData.ToPointer(), typeof(void*)));
		IntPtr passData = Kept<IntPtr>(action, "passCallbackData");
		if (passData != IntPtr.Zero)
			Trampoline("marshal_cb_add_pass_callback", Pointer.Box(passData.ToPointer(), typeof(void*)));
		return abortCode;
	}

	// a managed trampoline of CYNOVIA.Inventor.Module1, found when called (the stand-in builds without it)
	private static object Trampoline(string name, params object[] args)
	{
		Type trampolines = typeof(Module1).Assembly.GetType("CYNOVIA.Inventor.Module1");
		return trampolines.GetMethod(name, BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, args);
	}

	internal static int IsCallbackAll(SoCallbackAction* action)
	{
		return KeptValue<int>(action, "CallbackAll");
	}

	internal static sbyte* GetTextureFileName(SoCallbackAction* action)
	{
		return KeptString(action, "TextureFileName");
	}

	internal static sbyte* GetFontName(SoCallbackAction* action)
	{
		return KeptString(action, "FontName");
	}

	// lists that the toolkit fills in its traversal: empty here
	internal static SoNodeList* GetProfile(SoCallbackAction* action)
	{
		return null;
	}

	internal static void* aitc(SoSearchAction* action)
	{
		return null;
	}

	internal static SoPickedPointList* SoRayPickAction_getPickedPointList(SoRayPickAction* action)
	{
		return null;
	}

	internal static void* SoLightElement_GetLights(SoState* state)
	{
		return null;
	}

	internal static sbyte* aisw(SoSearchAction* action)
	{
		return KeptString(action, "Name");
	}

	internal static void* SoSearchPathAction_GetSearchString(SoSearchPathAction* action)
	{
		return KeptPtr(action, "SearchString");
	}

	internal static sbyte* SbString_GetString(void* str)
	{
		return (sbyte*)str;
	}

	internal static sbyte* afmi(SoState* state)
	{
		return KeptString(state, "SoTextureNameElement");
	}

	// SoRayPickAction: the stand-in picks nothing
	internal static SoPickedPoint* SoRayPickAction_getPickedPoint(SoRayPickAction* action, int index)
	{
		return null;
	}

	internal static float SoRayPickAction_getRadius(SoRayPickAction* action)
	{
		return KeptValue<float>(action, "Radius");
	}

	internal static int SoRayPickAction_isRadiusEnableForTriangles(SoRayPickAction* action)
	{
		return KeptValue<int>(action, "RadiusForTriangles");
	}

	// the toolkit's global culling flag
	internal static int* SoRayPickAction_cullTrianglesBackface
	{
		get { return (int*)ClassObject("SoRayPickAction.cullTrianglesBackface"); }
	}

	internal static void SoRayPickAction_enableTriangleCulling(int flag)
	{
		*SoRayPickAction_cullTrianglesBackface = flag;
	}

	// a native value that the object holds (zeroed until the toolkit computes it; the stand-in computes none)
	private static void* HeldValue(void* obj, string member)
	{
		IntPtr value = Kept<IntPtr>(obj, member);
		if (value == IntPtr.Zero)
			Keep(obj, member, value = (IntPtr)Alloc(128));
		return (void*)value;
	}

	internal static SbViewportRegion* SoPickAction_getViewportRegion(SoPickAction* action)
	{
		return (SbViewportRegion*)HeldValue(action, "ViewportRegion");
	}

	internal static SbPlane* aexz(SoClipPlaneElement* element, int index, int inWorldSpace)
	{
		return (SbPlane*)HeldValue(element, "Plane" + index);
	}

	// SoCreaseAngleElement: the angle kept on the state
	internal static void aezb(SoState* state, float angle)
	{
		Keep(state, "SoCreaseAngleElement", angle);
	}

	internal static void aezb(SoState* state, SoNode* node, float angle)
	{
		Keep(state, "SoCreaseAngleElement", angle);
	}

	internal static float aezc(SoState* state)
	{
		return KeptValue<float>(state, "SoCreaseAngleElement");
	}
}
