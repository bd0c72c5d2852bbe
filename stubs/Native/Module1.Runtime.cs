// Stand-in for the native toolkit (not rebuilt here; see the README): the C runtime pieces that the
// project's own code calls through Module1 — operator new and delete on the stand-in's native heap,
// memmove_s, the CRT's invalid-parameter failure, and the unsafe_cast of the generated wrappers.
using System;

internal unsafe partial class Module1
{
	/// <summary>operator new: a zeroed block of native memory below 4 GiB.</summary>
	internal static void* @new(uint size)
	{
		return Alloc(size);
	}

	/// <summary>operator delete: frees a block of @new.</summary>
	internal static void delete(void* p)
	{
		Free(p);
	}

	/// <summary>memmove_s: moves count bytes from src to dest, which holds destSize bytes.</summary>
	internal static int memmove_s(void* dest, uint destSize, void* src, uint count)
	{
		if (count > destSize || (count > 0 && (dest == null || src == null)))
			_invalid_parameter_noinfo();
		Buffer.MemoryCopy(src, dest, destSize, count);
		return 0;
	}

	/// <summary>The CRT's invalid-parameter failure.</summary>
	internal static void _invalid_parameter_noinfo()
	{
		throw new ArgumentException("invalid parameter passed to a C runtime function");
	}

	/// <summary>unsafe_cast: a native handle seen as a pointer to the native object of type T.</summary>
	internal static void* unsafe_cast<T>(IntPtr p)
	{
		return p.ToPointer();
	}

	internal static void* unsafe_cast<T, U>(IntPtr p)
	{
		return p.ToPointer();
	}

	internal static void* unsafe_cast<T, U>(void* p)
	{
		return p;
	}
}
