// Stand-in for the native toolkit (not rebuilt here; see the README): actions, picked points and traversal state
// elements. It keeps what it is given and hands it back; a render with a GLRenderAction calls back the abort and
// pass callbacks that the action registered (RunGLRenderActionCallbacks in Module1.RenderBehaviour.cs).
using System;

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

	// SoTextureTransformElement: the node that Set kept on the state (one texture unit here)
	internal static SoNode* SoTextureTransformElement_get(SoState* state, int unit)
	{
		return (SoNode*)KeptPtr(state, "SoTextureTransformElement.Value");
	}
}

namespace CYNOVIA.Inventor.Actions
{
	// SoSimplifyAction: its native functions under the calli_ names; settings kept and handed back, the levels and
	// ranges that the simplifier computes are none here
	public unsafe partial class SoSimplifyAction
	{
		internal static void calli_SoSimplifyAction_SetVerbosity(void* a, int v) { global::Module1.Keep(a, "Verbosity", v); }
		internal static int calli_SoSimplifyAction_IsVerbose(void* a) { return global::Module1.KeptValue<int>(a, "Verbosity"); }
		internal static void calli_SoSimplifyAction_SetInlineLOD(void* a, int i) { global::Module1.Keep(a, "InlineLOD", i); }
		internal static int calli_SoSimplifyAction_IsInlineLOD(void* a) { return global::Module1.KeptValue<int>(a, "InlineLOD"); }
		internal static void calli_SoSimplifyAction_SetRenderCulling(void* a, int r) { global::Module1.Keep(a, "RenderCulling", r); }
		internal static int calli_SoSimplifyAction_IsRenderCulling(void* a) { return global::Module1.KeptValue<int>(a, "RenderCulling"); }
		internal static void calli_SoSimplifyAction_SetMinTriangles(void* a, int mt) { global::Module1.Keep(a, "MinTriangles", mt); }
		internal static int calli_SoSimplifyAction_GetMinTriangles(void* a) { return global::Module1.KeptValue<int>(a, "MinTriangles"); }
		internal static void calli_SoSimplifyAction_SetSizeFactor(void* a, float size) { global::Module1.Keep(a, "SizeFactor", size); }
		internal static float calli_SoSimplifyAction_GetSizeFactor(void* a) { return global::Module1.KeptValue<float>(a, "SizeFactor"); }
		internal static float* calli_SoSimplifyAction_GetSimplificationLevels(void* a) { return null; }
		internal static int calli_SoSimplifyAction_GetNumSimplificationLevels(void* a) { return 0; }
		internal static float* calli_SoSimplifyAction_GetRanges(void* a) { return null; }
		internal static int calli_SoSimplifyAction_GetNumRanges(void* a) { return 0; }
	}
}
