// Stand-in for the native toolkit (not rebuilt here; see the README): the keep/hand-back helpers that the
// stand-in functions share. A value is kept for a native object under a member's name, as it was given (a
// number, a string, a native pointer) or as the bytes of a native value (SbVec3f, SbMatrix, ...); a multi-value
// field keeps its values in a native buffer that StartEditing hands out.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

internal unsafe partial class Module1
{
	internal static IntPtr Ptr(void* p)
	{
		return (IntPtr)p;
	}

	internal static string Str(sbyte* s)
	{
		return s == null ? null : new string(s);
	}

	internal static byte[] Bytes(void* p, int size)
	{
		if (p == null)
			return null;
		byte[] b = new byte[size];
		Marshal.Copy((IntPtr)p, b, 0, size);
		return b;
	}

	// the bytes of a value as the native side lays it out; pointers in 4 bytes (the code is 32-bit)
	private static byte[] Serialize(object v)
	{
		switch (v)
		{
			case byte[] b: return b;
			case object[] a: { var l = new List<byte>(); foreach (object o in a) l.AddRange(Serialize(o)); return l.ToArray(); }
			case IntPtr p: return BitConverter.GetBytes((int)p.ToInt64());
			case bool b: return new[] { (byte)(b ? 1 : 0) };
			case byte b: return new[] { b };
			case sbyte b: return new[] { (byte)b };
			case short s: return BitConverter.GetBytes(s);
			case ushort s: return BitConverter.GetBytes(s);
			case int i: return BitConverter.GetBytes(i);
			case uint i: return BitConverter.GetBytes(i);
			case long l: return BitConverter.GetBytes(l);
			case ulong l: return BitConverter.GetBytes(l);
			case float f: return BitConverter.GetBytes(f);
			case double d: return BitConverter.GetBytes(d);
			case Enum e: return BitConverter.GetBytes(Convert.ToInt32(e));
			default: return new byte[0];
		}
	}

	internal static void KeepArgs(void* obj, string member, params object[] args)
	{
		Keep(obj, member, args.Length == 1 ? args[0] : Serialize(args));
	}

	internal static void KeepBytes(void* obj, string member, void* value, int size)
	{
		Keep(obj, member, Bytes(value, size));
	}

	internal static T KeptValue<T>(void* obj, string member) where T : unmanaged
	{
		object v = Kept<object>(obj, member);
		if (v is T t)
			return t;
		if (v is IntPtr p)
			v = p.ToInt64();
		if (v is IConvertible && typeof(T).IsPrimitive)
			return (T)Convert.ChangeType(v, typeof(T));
		if (v is IConvertible && typeof(T).IsEnum)
			return (T)Enum.ToObject(typeof(T), v);
		byte[] b = v == null ? null : Serialize(v);
		if (b == null || b.Length < sizeof(T))
			return default(T);
		fixed (byte* pb = b)
			return *(T*)pb;
	}

	private static readonly object[] s_identity = Enumerable.Range(0, 16).Select(i => (object)(i % 5 == 0 ? 1f : 0f)).ToArray();

	// a native copy of what was kept (else zeroes, or the identity for a 64-byte SbMatrix), kept itself for the
	// object so that it lives as long as the object: never null, as the wrappers read it at once
	internal static void* KeptBytes(void* obj, string member, int size)
	{
		object v = Kept<object>(obj, member) ?? (size == 64 ? s_identity : new byte[size]);
		byte[] b = Serialize(v);
		byte* p = (byte*)NativeCopy(obj, member, Math.Max(size, b.Length));
		Marshal.Copy(b, 0, (IntPtr)p, b.Length);
		return p;
	}

	private static void* NativeCopy(void* obj, string member, int size)
	{
		IntPtr p = Kept<IntPtr>(obj, member + "#native");
		if (p == IntPtr.Zero || Kept<int>(obj, member + "#size") < size)
		{
			p = (IntPtr)Alloc(size);
			Keep(obj, member + "#native", p);
			Keep(obj, member + "#size", size);
		}
		return (void*)p;
	}

	internal static void KeptTo(void* obj, string member, void* dst, int offset, int size)
	{
		object v = Kept<object>(obj, member);
		byte[] b = v == null ? new byte[0] : Serialize(v);
		for (int i = 0; i < size; i++)
			((byte*)dst)[i] = offset + i < b.Length ? b[offset + i] : (byte)0;
	}

	internal static sbyte* KeptString(void* obj, string member)
	{
		string s = Kept<string>(obj, member);
		if (s == null)
			return null;
		byte[] b = System.Text.Encoding.Default.GetBytes(s);
		byte* p = (byte*)NativeCopy(obj, member, b.Length + 1);
		Marshal.Copy(b, 0, (IntPtr)p, b.Length);
		p[b.Length] = 0;
		return (sbyte*)p;
	}

	internal static void* KeptPtr(void* obj, string member)
	{
		object v = Kept<object>(obj, member);
		return v is IntPtr p ? (void*)p : v is byte[] || v is string ? KeptBytes(obj, member, 0) : null;
	}

	// a key that holds a value: not a native copy of one (#) nor a multi-value field's buffer
	private static bool IsValueKey(string key)
	{
		return !key.Contains("#") && key != "values" && key != "capacity" && key != "elemSize";
	}

	// forgets the values kept for an object, as a fresh one's
	internal static void ForgetValues(void* obj)
	{
		lock (s_lock)
			if (s_kept.TryGetValue((long)obj, out Dictionary<string, object> values))
				foreach (string key in values.Keys.Where(IsValueKey).ToList())
					values.Remove(key);
	}

	// == of two native objects (fields): equal when they keep the same values
	internal static int KeptEqual(void* a, void* b)
	{
		if (a == b)
			return 1;
		if (MFNum(a) != MFNum(b) || MFNum(a) > 0 && !Same(MFBytes(a), MFBytes(b)))
			return 0;
		Dictionary<string, object> va = KeptValues(a), vb = KeptValues(b);
		foreach (string k in new HashSet<string>(va.Keys.Concat(vb.Keys)))
			if (IsValueKey(k) && !Same(va.TryGetValue(k, out object x) ? Serialize(x) : null, vb.TryGetValue(k, out object y) ? Serialize(y) : null))
				return 0;
		return 1;
	}

	private static bool Same(byte[] x, byte[] y)
	{
		if (x == null || y == null)
			return x == y;
		if (x.Length != y.Length)
			return false;
		for (int i = 0; i < x.Length; i++)
			if (x[i] != y[i])
				return false;
		return true;
	}

	// ---- multi-value fields: "num" values of "elemSize" bytes in the native buffer "values"

	internal static int MFNum(void* f)
	{
		return Kept<int>(f, "num");
	}

	private static byte* MFBuffer(void* f, int num, int elemSize)
	{
		if (elemSize > 0)
			Keep(f, "elemSize", elemSize);
		elemSize = Math.Max(Kept<int>(f, "elemSize"), 1);
		int capacity = Kept<int>(f, "capacity");
		byte* values = (byte*)Kept<IntPtr>(f, "values");
		if (values == null || capacity < num * elemSize)
		{
			int size = Math.Max(num * elemSize * 2, 64);
			byte* grown = (byte*)Alloc(size);
			if (values != null)
			{
				Buffer.MemoryCopy(values, grown, size, capacity);
				Free(values);
			}
			values = grown;
			Keep(f, "values", (IntPtr)values);
			Keep(f, "capacity", size);
		}
		return values;
	}

	private static byte[] MFBytes(void* f)
	{
		int size = MFNum(f) * Kept<int>(f, "elemSize");
		return Bytes((void*)Kept<IntPtr>(f, "values"), size);
	}

	internal static void MFSetNum(void* f, int num)
	{
		MFBuffer(f, num, 0);
		Keep(f, "num", num);
	}

	internal static void* MFValues(void* f, int start)
	{
		return MFBuffer(f, MFNum(f), 0) + start * Math.Max(Kept<int>(f, "elemSize"), 1);
	}

	internal static T MFGet<T>(void* f, int index) where T : unmanaged
	{
		return index < MFNum(f) ? *(T*)MFValues(f, index) : default(T);
	}

	internal static void MFSet1(void* f, int index, params object[] value)
	{
		byte[] b = Serialize(value);
		byte* values = MFBuffer(f, Math.Max(index + 1, MFNum(f)), b.Length);
		Keep(f, "num", Math.Max(index + 1, MFNum(f)));
		Marshal.Copy(b, 0, (IntPtr)(values + index * b.Length), b.Length);
	}

	internal static void MFSetValue(void* f, params object[] value)
	{
		Keep(f, "num", 0);
		MFSet1(f, 0, value);
	}

	internal static void MFSetValues(void* f, int start, int num, void* values, int elemSize)
	{
		byte* buffer = MFBuffer(f, start + num, elemSize);
		Buffer.MemoryCopy(values, buffer + start * elemSize, num * elemSize, num * elemSize);
		Keep(f, "num", start + num);
	}

	internal static int MFFind(void* f, bool addIfNotFound, params object[] value)
	{
		byte[] b = Serialize(value);
		for (int i = 0; i < MFNum(f); i++)
			if (Same(Bytes(MFValues(f, i), b.Length), b))
				return i;
		if (!addIfNotFound)
			return -1;
		MFSet1(f, MFNum(f), value);
		return MFNum(f) - 1;
	}

	internal static void MFDeleteValues(void* f, int start, int num)
	{
		int count = MFNum(f), elemSize = Math.Max(Kept<int>(f, "elemSize"), 1);
		if (num < 0 || start + num > count)
			num = count - start;
		byte* values = MFBuffer(f, count, 0);
		Buffer.MemoryCopy(values + (start + num) * elemSize, values + start * elemSize, (count - start) * elemSize, (count - start - num) * elemSize);
		Keep(f, "num", count - num);
	}

	internal static void MFInsertSpace(void* f, int start, int num)
	{
		int count = MFNum(f), elemSize = Math.Max(Kept<int>(f, "elemSize"), 1);
		byte* values = MFBuffer(f, count + num, 0);
		for (int i = (count - start) * elemSize - 1; i >= 0; i--)
			values[(start + num) * elemSize + i] = values[start * elemSize + i];
		Keep(f, "num", count + num);
	}

	// a copy (op_Assign, Copy, Clone): dst keeps what src keeps, a multi-value field's values in a buffer of its own
	internal static void KeepCopy(void* dst, void* src)
	{
		if (src == null || dst == src)
			return;
		foreach (KeyValuePair<string, object> kept in KeptValues(src))
			if (IsValueKey(kept.Key))
				Keep(dst, kept.Key, kept.Value);
		if (MFNum(src) > 0)
			MFSetValues(dst, 0, MFNum(src), MFValues(src, 0), Kept<int>(src, "elemSize"));
	}

	internal static void* NewCopy(void* src)
	{
		void* copy = NewObject();
		KeepCopy(copy, src);
		return copy;
	}

	// an object kept for a native object, made on first use (a list, a table)
	internal static T KeptNew<T>(void* obj, string member) where T : class, new()
	{
		T kept = Kept<T>(obj, member);
		if (kept == null)
			Keep(obj, member, kept = new T());
		return kept;
	}

	// Add(x): appends a native object to a list kept for an object
	internal static void KeptAdd(void* obj, string member, void* entry)
	{
		KeptNew<List<IntPtr>>(obj, member).Add((IntPtr)entry);
	}

	// a list of native objects kept for an object, handed out as an SbPList (length, then the entries)
	internal static void* KeptPList(void* obj, string member)
	{
		void* list = KeptPtr(obj, member + "#plist");
		if (list == null)
			Keep(obj, member + "#plist", (IntPtr)(list = NewObject()));
		List<IntPtr> entries = KeptNew<List<IntPtr>>(obj, member);
		*(int*)list = entries.Count;
		for (int i = 0; i < entries.Count; i++)
			((IntPtr*)((byte*)list + 8))[i] = entries[i];
		return list;
	}

	// an object that the native side holds once for a class (e.g. a node kit class's catalog)
	internal static void* ClassObject(string name)
	{
		lock (s_lock)
		{
			IntPtr p = Kept<IntPtr>(null, name);
			if (p == IntPtr.Zero)
			{
				p = (IntPtr)NewObject();
				Keep(null, name, p);
			}
			return (void*)p;
		}
	}
}
