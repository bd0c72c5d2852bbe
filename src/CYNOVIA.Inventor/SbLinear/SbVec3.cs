/*
 * Three-component vectors of float, double, short and int in native field order. Marshall copies
 * one from a native address by value.
 */
namespace CYNOVIA.Inventor
{
	using System;
	using System.Runtime.InteropServices;

	[StructLayout(LayoutKind.Sequential)]
	public struct SbVec3f
	{
		public float x, y, z;

		/// <summary>
		/// Special name of the CLI assignment operator; it copies value over the whole of dst, so
		/// dst ends equal to value.
		/// </summary>
		[System.Runtime.CompilerServices.SpecialName]
		public static void op_Assign(ref SbVec3f dst, ref SbVec3f value)
		{
			dst = value;
		}

		internal static unsafe SbVec3f marshall(IntPtr native)
		{
			return *(SbVec3f*)native.ToPointer();
		}
	}

	[StructLayout(LayoutKind.Sequential)]
	public struct SbVec3d
	{
		public double x, y, z;

		internal static unsafe SbVec3d marshall(IntPtr native)
		{
			return *(SbVec3d*)native.ToPointer();
		}
	}

	[StructLayout(LayoutKind.Sequential)]
	public struct SbVec3s
	{
		/// <summary>
		/// Three shorts pack to 6 bytes, so arrays of this type step by 6.
		/// </summary>
		public short x, y, z;

		internal static unsafe SbVec3s marshall(IntPtr native)
		{
			return *(SbVec3s*)native.ToPointer();
		}
	}

	[StructLayout(LayoutKind.Sequential)]
	public struct SbVec3i32
	{
		public int x, y, z;

		[System.Runtime.CompilerServices.SpecialName]
		public static void op_Assign(ref SbVec3i32 dst, ref SbVec3i32 value)
		{
			dst = value;
		}

		internal static unsafe SbVec3i32 marshall(IntPtr native)
		{
			return *(SbVec3i32*)native.ToPointer();
		}
	}
}
