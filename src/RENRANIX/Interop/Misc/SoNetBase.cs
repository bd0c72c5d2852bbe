using System;
using System.Diagnostics;
using System.Reflection;
using System.Runtime.InteropServices;

namespace CYNOVIA.Inventor
{


public class SoNetBase: IDisposable
{

public class HandleContainer
{
	protected IntPtr m_Handle;

	public HandleContainer(IntPtr handle)
	{
		this.m_Handle = handle;
	}

	public IntPtr Handle 
	{
		get { return m_Handle; }
		set { m_Handle = value; }
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public override bool Equals(object obj)
	{
		if (obj != null)
		{
		if (obj . GetType().Equals(this . GetType()))
			return ((HandleContainer) obj) . m_Handle == m_Handle;
		}
		return false;
	}

	public override int GetHashCode()
	{
		return m_Handle . GetHashCode();
	}

}

protected internal enum ConstructorCommand
{
	CreateInstance = 0,
	DontCreateInstance = 1,
	CreateFromInstance = 2
}

protected HandleContainer m_HandleContainer;
protected bool m_hasDispose;
internal static SoMutex ConstructorMutex = new SoMutex();

protected internal bool m_deleteUnmanagedWhenDisposing;

protected virtual void OnUnmanagedHandleSet()
{
}

protected virtual void InitializeManagedFields()
{
}

internal const string _SoNetNativeDll = "SoNetNative";

protected internal enum CreationPhase
{
	DoInitializeManagedFields = 0
}

// The one clean-up step of a failed construction, under the names that the wrappers call it by.
protected internal static void CreateCleanup_(CreationPhase phase, SoNetBase obj) { obj.FinalizeFailedConstruction(); }
protected static void DeleteUnmanagedHandle(IntPtr obj) { PanObjectManager.RemoveObjectMapping(new HandleContainer(obj)); }
protected void Dispose([MarshalAs(UnmanagedType.U1)] bool disposingManaged) { DisposeInternal(disposingManaged); }
public void Destroy() { FinalizeFailedConstruction(); }
public void DestroyInstance() { FinalizeFailedConstruction(); }
public void FinalizeNow() { FinalizeFailedConstruction(); }
public void SelfFinalize() { FinalizeFailedConstruction(); }
public void ReleaseInstance() { FinalizeFailedConstruction(); }
public void Destruct() { FinalizeFailedConstruction(); }
public void CleanupAfterFailedConstruction() { FinalizeFailedConstruction(); }
public virtual void __dtor() { FinalizeFailedConstruction(); }
public void DestroySoNetBase() { FinalizeFailedConstruction(); }
public void FinalizeInstance() { FinalizeFailedConstruction(); }
public void InternalDispose() { FinalizeFailedConstruction(); }
public void DisposeSafe() { FinalizeFailedConstruction(); }
public void StrongerDispose() { FinalizeFailedConstruction(); }
public void ReleaseUnmanagedResources() { FinalizeFailedConstruction(); }
public void __MCDestruct() { FinalizeFailedConstruction(); }

protected virtual void DisposeInternal([MarshalAs(UnmanagedType.U1)] bool disposingManaged)
{
	Debug.Assert(!m_hasDispose);
	m_hasDispose = true;
	PanObjectManager.RemoveObjectMapping(m_HandleContainer);
	this.m_HandleContainer.Handle = IntPtr.Zero;
}

protected static IntPtr GetUnmanagedHandle(SoNetBase @base)
{
	return @base != null ? @base .m_HandleContainer.Handle : IntPtr.Zero;
}

[return: MarshalAs(UnmanagedType.U1)]
protected static bool GetDeleteUnmanagedWhenDisposing(SoNetBase @base)
{
	return @base != null && @base .m_deleteUnmanagedWhenDisposing;
}

protected internal IntPtr UnmanagedHandle
{
	get { return m_HandleContainer.Handle; }
	set { SetUnmanagedHandle(value, false); }
}

protected internal void SetUnmanagedHandle(IntPtr v, [MarshalAs(UnmanagedType.U1)] bool deleteUnmanagedWhenDisposing)
{
	this.m_HandleContainer.Handle = v;
	m_deleteUnmanagedWhenDisposing = deleteUnmanagedWhenDisposing;
	PanObjectManager.SetUnmanagedHandle(m_HandleContainer, this) ;
	OnUnmanagedHandleSet();
}

protected internal void SetUnmanagedHandle(IntPtr v)
{
	SetUnmanagedHandle(v, false);
}

protected internal SoNetBase(ConstructorCommand c)
{
	m_HandleContainer = new SoNetBase.HandleContainer(IntPtr.Zero);
	m_deleteUnmanagedWhenDisposing = false;
	m_hasDispose = false;
}

protected internal SoNetBase()
{
	m_HandleContainer = new SoNetBase.HandleContainer(IntPtr.Zero);
	m_deleteUnmanagedWhenDisposing = false;
	m_hasDispose = false;
}


public virtual void Dispose()
{
	lock (this) { DisposeInternal(true); }
	GC.SuppressFinalize(this);
}

protected internal bool DeleteUnmanagedWhenDisposing
{
	[return: MarshalAs(UnmanagedType.U1)]
	get { return m_deleteUnmanagedWhenDisposing; }
	[param: MarshalAs(UnmanagedType.U1)]
	set 
	{
		m_deleteUnmanagedWhenDisposing = value;			
		PanObjectManager.SetDeleteUnmanagedWhenDisposing(m_HandleContainer, value) ;
	}
}

public void FinalizeFailedConstruction()
{
	GC.SuppressFinalize(this);
	typeof(object).GetMethod("Finalize", BindingFlags.NonPublic | BindingFlags.Instance)
		.Invoke(this, null);
}

public delegate void DeleteDelegate(IntPtr unmanagedHandle);
}
}
