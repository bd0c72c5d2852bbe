namespace CYNOVIA.Inventor
{
	using System;
	using System.Runtime.InteropServices;

	// an int over the first element: Mono on arm64 takes a lone fixed float buffer for a one-float aggregate and
	// returns its first element only (so also SbRotation)
	[StructLayout(LayoutKind.Explicit)]
	public struct SbMatrix
	{
		[FieldOffset(0)]
		public unsafe fixed float matrix[16];

		[FieldOffset(0)]
		private int m_notAnHfa;

		internal static unsafe SbMatrix marshall(IntPtr native)
		{
			return *(SbMatrix*)native.ToPointer();
		}
	}

	[StructLayout(LayoutKind.Explicit)]
	public struct SbRotation
	{
		[FieldOffset(0)]
		public unsafe fixed float quat[4];

		[FieldOffset(0)]
		private int m_notAnHfa;

		internal static unsafe SbRotation marshall(IntPtr native)
		{
			return *(SbRotation*)native.ToPointer();
		}
	}
}
