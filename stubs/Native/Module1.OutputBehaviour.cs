// Stand-in for the native toolkit (not rebuilt here; see the README): output settings that are arrays (the pens
// of a vectorize action), kept and handed back.
internal unsafe partial class Module1
{
	internal static void SoVectorizeAction_setPenDescription(SoVectorizeAction* action, int numPens, SbColor* colors, float* widths, int unit)
	{
		Keep(action, "PenNum", numPens);
		Keep(action, "PenColors", Bytes(colors, numPens * 12));
		Keep(action, "PenWidths", Bytes(widths, numPens * 4));
		Keep(action, "PenUnit", unit);
	}

	internal static void SoVectorizeAction_getPenDescription(SoVectorizeAction* action, int numPens, SbColor* colors, float* widths, int unit)
	{
		numPens = System.Math.Min(numPens, Kept<int>(action, "PenNum"));
		if (colors != null)
			KeptTo(action, "PenColors", colors, 0, numPens * 12);
		if (widths != null)
			KeptTo(action, "PenWidths", widths, 0, numPens * 4);
	}
}

// Raster image: a buffer of width x height x components bytes; COPY keeps a copy, NO_COPY the caller's memory.
internal unsafe partial class Module1
{
	internal static SbRasterImage* SbRasterImage_ctor(int width, int height, int components, byte* bytes, int policy)
	{
		void* image = NewObject();
		Keep(image, "Components", components);
		Keep(image, "BufferSize", width * height * components);
		SbRasterImage_setBuffer((SbRasterImage*)image, bytes, policy);
		return (SbRasterImage*)image;
	}

	internal static void SbRasterImage_setBuffer(SbRasterImage* image, byte* buffer, int policy)
	{
		Keep(image, "CopyPolicy", policy);
		if (policy == 0)
			KeepBytes(image, "Buffer", buffer, Kept<int>(image, "BufferSize"));
		else
			Keep(image, "Buffer", (System.IntPtr)buffer);
	}
}

internal unsafe partial class Module1
{
	// SoGLCacheList constructor
	internal static SoGLCacheList* ajim(SoGLCacheList* cacheList, int numCaches)
	{
		void* obj = NewObject();
		Keep(obj, "NumCaches", numCaches);
		return (SoGLCacheList*)obj;
	}
}
