// Stand-in for the native toolkit (not rebuilt here; see the README): the native heap and the keep/hand-back
// store that every stand-in function uses. Blocks come from one arena mapped below 4 GiB, because the
// wrappers keep native pointers in 32-bit ints in places.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

internal unsafe partial class Module1
{
	[DllImport("libc", EntryPoint = "mmap")]
	private static extern IntPtr Mmap(IntPtr addr, UIntPtr length, int prot, int flags, int fd, IntPtr offset);

	private const int ProtReadWrite = 3, MapPrivateAnonymous = 0x22, MapNoReserve = 0x4000, MapFixedNoReplace = 0x100000;
	private const long ArenaSize = 1L << 30;
	internal const int ObjectSize = 8192;

	private static readonly object s_lock = new object();
	private static long s_arena, s_next;
	private static readonly Dictionary<long, int> s_blockSizes = new Dictionary<long, int>();
	private static readonly Dictionary<int, Stack<long>> s_freeBlocks = new Dictionary<int, Stack<long>>();
	private static readonly Dictionary<long, Dictionary<string, object>> s_kept = new Dictionary<long, Dictionary<string, object>>();

	private static void MapArena()
	{
		for (long hint = 0x10000000; hint + ArenaSize <= 0x100000000; hint += 0x10000000)
		{
			IntPtr p = Mmap(new IntPtr(hint), new UIntPtr((ulong)ArenaSize), ProtReadWrite,
				MapPrivateAnonymous | MapNoReserve | MapFixedNoReplace, -1, IntPtr.Zero);
			if (p.ToInt64() == hint)
			{
				s_arena = s_next = hint;
				return;
			}
		}
		throw new OutOfMemoryException("no native memory below 4 GiB");
	}

	/// <summary>A new zeroed block of native memory below 4 GiB.</summary>
	internal static void* Alloc(long size)
	{
		int rounded = (int)((Math.Max(size, 16) + 15) & ~15L);
		lock (s_lock)
		{
			if (s_arena == 0)
				MapArena();
			long block;
			if (s_freeBlocks.TryGetValue(rounded, out Stack<long> free) && free.Count > 0)
			{
				block = free.Pop();
				for (long a = block; a < block + rounded; a += 8)
					*(long*)a = 0;
			}
			else
			{
				if (s_next + rounded > s_arena + ArenaSize)
					throw new OutOfMemoryException("stand-in native heap exhausted");
				block = s_next;
				s_next += rounded;
			}
			s_blockSizes[block] = rounded;
			return (void*)block;
		}
	}

	/// <summary>A new native object: a zeroed block large enough for the field offsets that wrappers use.</summary>
	internal static void* NewObject()
	{
		return Alloc(ObjectSize);
	}

	/// <summary>Frees a block of Alloc and forgets what was kept for it.</summary>
	internal static void Free(void* p)
	{
		lock (s_lock)
		{
			if (!s_blockSizes.TryGetValue((long)p, out int size))
				return;
			s_blockSizes.Remove((long)p);
			for (long a = (long)p; a < (long)p + size; a++)
				s_kept.Remove(a);
			if (!s_freeBlocks.TryGetValue(size, out Stack<long> free))
				s_freeBlocks[size] = free = new Stack<long>();
			free.Push((long)p);
		}
	}

	/// <summary>Keeps a value for a native object (or field) under a member's name.</summary>
	internal static void Keep(void* obj, string member, object value)
	{
		lock (s_lock)
		{
			if (!s_kept.TryGetValue((long)obj, out Dictionary<string, object> values))
				s_kept[(long)obj] = values = new Dictionary<string, object>();
			values[member] = value;
		}
	}

	/// <summary>Hands back what Keep kept, or the type's default.</summary>
	internal static T Kept<T>(void* obj, string member)
	{
		lock (s_lock)
		{
			return s_kept.TryGetValue((long)obj, out Dictionary<string, object> values)
				&& values.TryGetValue(member, out object value) && value is T t ? t : default(T);
		}
	}

	/// <summary>A native copy of a string that the caller keeps: ANSI, zero-terminated, on the stand-in heap.</summary>
	internal static sbyte* NativeString(string s)
	{
		if (s == null)
			return null;
		byte[] bytes = System.Text.Encoding.Default.GetBytes(s);
		byte* p = (byte*)Alloc(bytes.Length + 1);
		Marshal.Copy(bytes, 0, (IntPtr)p, bytes.Length);
		return (sbyte*)p;
	}

	/// <summary>A copy of all that was kept for a native object.</summary>
	internal static Dictionary<string, object> KeptValues(void* obj)
	{
		lock (s_lock)
		{
			return s_kept.TryGetValue((long)obj, out Dictionary<string, object> values)
				? new Dictionary<string, object>(values) : new Dictionary<string, object>();
		}
	}

	/// <summary>The block of Alloc that holds an address (a field inside its node), or null.</summary>
	internal static void* BlockOf(void* p)
	{
		lock (s_lock)
		{
			foreach (KeyValuePair<long, int> block in s_blockSizes)
				if ((long)p >= block.Key && (long)p < block.Key + block.Value)
					return (void*)block.Key;
			return null;
		}
	}
}
