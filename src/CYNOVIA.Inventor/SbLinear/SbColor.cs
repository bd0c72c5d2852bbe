/*
 * Float RGB and RGBA colors laid out field by field like native memory. Each marshall returns a
 * copy of the color found at a native pointer.
 */
namespace CYNOVIA.Inventor
{
	using System;
	using System.Runtime.InteropServices;

	[StructLayout(LayoutKind.Sequential)]
	public struct SbColor
	{
		public float r, g, b;

		internal static unsafe SbColor marshall(IntPtr native)
		{
			return *(SbColor*)native.ToPointer();
		}
	}

	[StructLayout(LayoutKind.Sequential)]
	public struct SbColorRGBA
	{
		public float r, g, b, a;

		internal static unsafe SbColorRGBA marshall(IntPtr native)
		{
			return *(SbColorRGBA*)native.ToPointer();
		}
	}
}
