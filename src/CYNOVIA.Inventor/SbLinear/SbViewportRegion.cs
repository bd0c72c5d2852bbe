/*
 * Viewport region and view volume structs whose sequential fields copy native memory as it lies.
 * Marshall returns the value at a native address.
 */
namespace CYNOVIA.Inventor
{
	using System;
	using System.Runtime.InteropServices;

	[StructLayout(LayoutKind.Sequential)]
	public struct SbViewportRegion
	{
		public SbVec2s windowSize;
		public SbVec2f vpOrigin, vpSize;
		public SbVec2s vpOriginPixels, vpSizePixels;
		/// <summary>
		/// Declared as an int, so it takes four bytes between the pixel vectors and pixelsPerInch.
		/// </summary>
		public int vpSet;
		public float pixelsPerInch;

		internal static unsafe SbViewportRegion marshall(IntPtr native)
		{
			return *(SbViewportRegion*)native.ToPointer();
		}
	}

	[StructLayout(LayoutKind.Sequential)]
	public struct SbViewVolume
	{
		public int type;
		public SbVec3f projPoint, projDir;
		public float nearDist, nearToFar;
		public SbVec3f llf, lrf, ulf;

		internal static unsafe SbViewVolume marshall(IntPtr native)
		{
			return *(SbViewVolume*)native.ToPointer();
		}
	}
}
