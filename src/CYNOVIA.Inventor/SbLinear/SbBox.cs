/*
 * Axis-aligned boxes stored as two corners, min then max, declared sequentially so each struct
 * matches its native layout byte for byte. Each marshall helper copies one box out of a native
 * pointer by value.
 */
namespace CYNOVIA.Inventor
{
	using System;
	using System.Runtime.InteropServices;

	[StructLayout(LayoutKind.Sequential)]
	public struct SbBox2i32
	{
		public SbVec2i32 min, max;

		/// <summary>
		/// Reinterprets the address as a box and returns a copy, so a zero pointer faults on the
		/// read.
		/// </summary>
		internal static unsafe SbBox2i32 marshall(IntPtr native)
		{
			return *(SbBox2i32*)native.ToPointer();
		}
	}

	[StructLayout(LayoutKind.Sequential)]
	public struct SbBox2f
	{
		public SbVec2f min, max;
	}

	[StructLayout(LayoutKind.Sequential)]
	public struct SbBox3f
	{
		public SbVec3f min, max;

		internal static unsafe SbBox3f marshall(IntPtr native)
		{
			return *(SbBox3f*)native.ToPointer();
		}
	}

	[StructLayout(LayoutKind.Sequential)]
	public struct SbBox3s
	{
		public SbVec3s min, max;

		internal static unsafe SbBox3s marshall(IntPtr native)
		{
			return *(SbBox3s*)native.ToPointer();
		}
	}

	[StructLayout(LayoutKind.Sequential)]
	public struct SbBox3i32
	{
		public SbVec3i32 min, max;

		internal static unsafe SbBox3i32 marshall(IntPtr native)
		{
			return *(SbBox3i32*)native.ToPointer();
		}
	}

	[StructLayout(LayoutKind.Sequential)]
	public struct SbXfBox3f
	{
		public SbVec3f min, max;
		/// <summary>
		/// Two 64-byte matrices follow the corners, making 24 + 128 = 152 bytes per box.
		/// </summary>
		public SbMatrix xform, xformInv;

		internal static unsafe SbXfBox3f marshall(IntPtr native)
		{
			return *(SbXfBox3f*)native.ToPointer();
		}
	}
}
