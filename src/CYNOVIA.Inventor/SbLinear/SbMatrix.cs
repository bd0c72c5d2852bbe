namespace CYNOVIA.Inventor
{
	using System;
	using System.Runtime.InteropServices;

	[StructLayout(LayoutKind.Sequential)]
	public struct SbMatrix
	{
		public unsafe fixed float matrix[16];

		internal static unsafe SbMatrix marshall(IntPtr native)
		{
			return *(SbMatrix*)native.ToPointer();
		}
	}

	[StructLayout(LayoutKind.Sequential)]
	public struct SbRotation
	{
		public unsafe fixed float quat[4];

		internal static unsafe SbRotation marshall(IntPtr native)
		{
			return *(SbRotation*)native.ToPointer();
		}
	}
}
