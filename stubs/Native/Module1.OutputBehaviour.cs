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
