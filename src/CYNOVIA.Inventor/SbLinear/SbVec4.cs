/*
 * Four-component vectors in native field order, one struct per element type: float, signed and
 * unsigned bytes, signed and unsigned shorts, and signed and unsigned ints. Each marshall returns
 * a copy of the vector at a native address.
 */
namespace CYNOVIA.Inventor
{
	using System;
	using System.Runtime.InteropServices;

	[StructLayout(LayoutKind.Sequential)]
	public struct SbVec4f
	{
		public float x, y, z, w;

		/// <summary>
		/// In this file only the float vector carries the assignment special name. Calling it
		/// copies all four components into dst.
		/// </summary>
		[System.Runtime.CompilerServices.SpecialName]
		public static void op_Assign(ref SbVec4f dst, ref SbVec4f value)
		{
			dst = value;
		}

		internal static unsafe SbVec4f marshall(IntPtr native)
		{
			return *(SbVec4f*)native.ToPointer();
		}
	}

	[StructLayout(LayoutKind.Sequential)]
	public struct SbVec4b
	{
		/// <summary>
		/// sbyte components read stored bytes above 127 as negative, for example 200 as -56, unlike
		/// SbVec4ub.
		/// </summary>
		public sbyte x, y, z, w;

		internal static unsafe SbVec4b marshall(IntPtr native)
		{
			return *(SbVec4b*)native.ToPointer();
		}
	}

	[StructLayout(LayoutKind.Sequential)]
	public struct SbVec4ub
	{
		public byte x, y, z, w;

		internal static unsafe SbVec4ub marshall(IntPtr native)
		{
			return *(SbVec4ub*)native.ToPointer();
		}
	}

	[StructLayout(LayoutKind.Sequential)]
	public struct SbVec4s
	{
		public short x, y, z, w;

		internal static unsafe SbVec4s marshall(IntPtr native)
		{
			return *(SbVec4s*)native.ToPointer();
		}
	}

	[StructLayout(LayoutKind.Sequential)]
	public struct SbVec4us
	{
		public ushort x, y, z, w;

		internal static unsafe SbVec4us marshall(IntPtr native)
		{
			return *(SbVec4us*)native.ToPointer();
		}
	}

	[StructLayout(LayoutKind.Sequential)]
	public struct SbVec4i32
	{
		public int x, y, z, w;

		internal static unsafe SbVec4i32 marshall(IntPtr native)
		{
			return *(SbVec4i32*)native.ToPointer();
		}
	}

	[StructLayout(LayoutKind.Sequential)]
	public struct SbVec4ui32
	{
		public uint x, y, z, w;

		internal static unsafe SbVec4ui32 marshall(IntPtr native)
		{
			return *(SbVec4ui32*)native.ToPointer();
		}
	}
}
