namespace CYNOVIA.Inventor
{
	using System;

	/// <summary>A pair of strings; natively two SbString, each beginning with the 32-bit address of its characters.</summary>
	public struct SbVec2String
	{
		public string x, y;

		internal static unsafe SbVec2String marshall(IntPtr native)
		{
			byte* strings = (byte*)native.ToPointer();
			SbVec2String result;
			result.x = new string((sbyte*)*(uint*)strings);
			result.y = new string((sbyte*)*(uint*)(strings + SbNativeStringArray.SbStringSize));
			return result;
		}
	}
}
