using System;
using System.Threading;

namespace CYNOVIA.Inventor
{
/// <summary>
/// The lock of SoNetBase.ConstructorMutex: wrappers lock on it, or take it as a Mutex or as its handle.
/// </summary>
public class SoMutex
{
	private readonly Mutex m_mutex = new Mutex();

	public static implicit operator Mutex(SoMutex m)
	{
		return m.m_mutex;
	}

	public static implicit operator IntPtr(SoMutex m)
	{
		return m.m_mutex.SafeWaitHandle.DangerousGetHandle();
	}
}
}
