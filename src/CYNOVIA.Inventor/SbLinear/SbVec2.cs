/*
 * Two-component vectors of float, double, short and int, laid out like their native counterparts.
 * Marshall copies one out of a native address, and SbVec2f alone has a constructor for building
 * values in managed code.
 */
namespace CYNOVIA.Inventor
{
	using System;
	using System.Runtime.InteropServices;

	[StructLayout(LayoutKind.Sequential)]
	public struct SbVec2f
	{
		public float x, y;

		public SbVec2f(float x, float y)
		{
			this.x = x;
			this.y = y;
		}

		internal static unsafe SbVec2f marshall(IntPtr native)
		{
			return *(SbVec2f*)native.ToPointer();
		}
	}

	[StructLayout(LayoutKind.Sequential)]
	public struct SbVec2d
	{
		public double x, y;

		internal static unsafe SbVec2d marshall(IntPtr native)
		{
			return *(SbVec2d*)native.ToPointer();
		}
	}

	[StructLayout(LayoutKind.Sequential)]
	public struct SbVec2s
	{
		public short x, y;

		internal static unsafe SbVec2s marshall(IntPtr native)
		{
			return *(SbVec2s*)native.ToPointer();
		}
	}

	[StructLayout(LayoutKind.Sequential)]
	public struct SbVec2i32
	{
		public int x, y;

		/// <summary>
		/// op_Assign is the CLI special name for an assignment operator. From C# it is a plain
		/// static call that overwrites dst with both components.
		/// </summary>
		[System.Runtime.CompilerServices.SpecialName]
		public static void op_Assign(ref SbVec2i32 dst, ref SbVec2i32 value)
		{
			dst = value;
		}

		internal static unsafe SbVec2i32 marshall(IntPtr native)
		{
			return *(SbVec2i32*)native.ToPointer();
		}
	}
}
