/*
 * Planes, spheres, lines and cylinders as sequential structs that mirror native memory. Each
 * marshall reinterprets a native address and returns a copy of the value there.
 */
namespace CYNOVIA.Inventor
{
	using System;
	using System.Runtime.InteropServices;

	[StructLayout(LayoutKind.Sequential)]
	public struct SbPlane
	{
		public SbVec3f normalVec;
		public float distance;

		internal static unsafe SbPlane marshall(IntPtr native)
		{
			return *(SbPlane*)native.ToPointer();
		}
	}

	[StructLayout(LayoutKind.Sequential)]
	public struct SbSphere
	{
		public SbVec3f center;
		public float radius;

		internal static unsafe SbSphere marshall(IntPtr native)
		{
			return *(SbSphere*)native.ToPointer();
		}
	}

	[StructLayout(LayoutKind.Sequential)]
	public struct SbLine
	{
		public SbVec3f pos, dir;

		internal static unsafe SbLine marshall(IntPtr native)
		{
			return *(SbLine*)native.ToPointer();
		}
	}

	[StructLayout(LayoutKind.Sequential)]
	public struct SbCylinder
	{
		/// <summary>
		/// The line is embedded by value, so a cylinder is pos, dir, then radius: 28 bytes.
		/// </summary>
		public SbLine axis;
		public float radius;

		internal static unsafe SbCylinder marshall(IntPtr native)
		{
			return *(SbCylinder*)native.ToPointer();
		}
	}
}
