namespace mc.interop
{
	internal static class Marshal
	{
		// the characters of a native string (null gives none)
		internal static unsafe char[] TPtrToStr(sbyte* str)
		{
			return str == null ? new char[0] : new System.String(str).ToCharArray();
		}
	}
}
