namespace CYNOVIA.Inventor
{
	using System;
	using System.Runtime.InteropServices;

	[StructLayout(LayoutKind.Sequential)]
	public struct SbTime
	{
		public int tv_sec, tv_usec;

		/// <summary>The time as seconds and microseconds (natively a 32-bit timeval).</summary>
		public void GetValue(ref long sec, ref long usec)
		{
			sec = tv_sec;
			usec = tv_usec;
		}

		internal static unsafe SbTime marshall(IntPtr native)
		{
			return *(SbTime*)native.ToPointer();
		}
	}
}
