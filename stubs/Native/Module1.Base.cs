// Stand-in for the native toolkit (not rebuilt here; see the README): reference counting of SoBase and the
// unlock string. It keeps what it is given and hands it back; it judges no unlock string.
using System;
using System.Runtime.InteropServices;

internal unsafe partial class Module1
{
	private static delegate* unmanaged[Cdecl]<void*, void> s_refCounterCB;

	internal static void setRefCounterCB(void* callback)
	{
		s_refCounterCB = (delegate* unmanaged[Cdecl]<void*, void>)callback;
	}

	internal static void setRefCounterCBData(SoBase* obj, void* userData)
	{
		Keep(obj, "refCounterCBData", (IntPtr)userData);
	}

	internal static int getRefCount(SoBase* obj)
	{
		return Kept<int>(obj, "refCount");
	}

	private static void SetRefCount(SoBase* obj, int count)
	{
		Keep(obj, "refCount", count);
		IntPtr userData = Kept<IntPtr>(obj, "refCounterCBData");
		if (userData != IntPtr.Zero && s_refCounterCB != null)
			s_refCounterCB(userData.ToPointer());
	}

	internal static void ref_(SoBase* obj)
	{
		SetRefCount(obj, getRefCount(obj) + 1);
	}

	internal static void unref(SoBase* obj)
	{
		int count = getRefCount(obj) - 1;
		SetRefCount(obj, count);
		if (count <= 0)
			Free(obj);
	}

	internal static void deleteBase(SoBase* obj)
	{
		unref(obj);
	}

	internal static int isSynchronizable(SoBase* obj)
	{
		return Kept<bool>(obj, "synchronizable") ? 1 : 0;
	}

	internal static void setSynchronizable(SoBase* obj, bool b)
	{
		Keep(obj, "synchronizable", b);
	}

	// SoLockManager's unlock string: kept and handed back as it was given
	internal static void ajhy(sbyte* unlockString)
	{
		Keep(null, "unlockString", unlockString == null ? null : new string(unlockString));
	}

	internal static sbyte* adep()
	{
		return NativeString(Kept<string>(null, "unlockString"));
	}

	// a field lies inside its container's block
	internal static SoFieldContainer* SoField_getContainer(SoField* field)
	{
		return (SoFieldContainer*)BlockOf(field);
	}
}
