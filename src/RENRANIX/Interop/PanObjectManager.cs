/*
 * Keeps a registry from native handles to weakly held managed wrappers, and a queue of pending
 * native deletions. Wrappers register themselves through SetUnmanagedHandle. Lookups reuse a live
 * wrapper of a fitting type, drop stale entries, or build a new wrapper through its non-public
 * (IntPtr, ConstructorCommand) constructor. Disposed wrappers hand a delete callback to
 * ScheduleDelete, and the whole queue runs in one batch in four cases: past 10 entries, on
 * request, when the Windows Forms idle event finds more than 50, and at thread exit. Deletes stop
 * after thread exit.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using CYNOVIA.Inventor.Misc;
using System.Runtime.InteropServices;

namespace CYNOVIA.Inventor
{
public partial class PanObjectManager
{
/// <summary>
/// Holds the wrapper weakly, so the registry does not keep wrappers alive. The handle and type it
/// also keeps are enough to rebuild a wrapper after collection.
/// </summary>
private class ManagedObjectRecord
{
	private WeakReference m_reference;
	private Type m_type;
	private IntPtr m_handle;
	private bool m_deleteUnmanagedWhenDisposing;

	public ManagedObjectRecord(SoNetBase obj)
	{
		this.ManagedObject = obj;
	}

	public bool DeleteUnmanagedWhenDisposing
	{
		[return: MarshalAs(UnmanagedType.U1)]
		get { return m_deleteUnmanagedWhenDisposing; }
		[param: MarshalAs(UnmanagedType.U1)]
		set { m_deleteUnmanagedWhenDisposing = value; }
	}

	public SoNetBase ManagedObject 
	{
		set
		{
			m_reference = new WeakReference(value);
			m_type = value.GetType();
			IntPtr unmanagedHandle = value.UnmanagedHandle;
			m_handle = unmanagedHandle;
			m_deleteUnmanagedWhenDisposing = value.m_deleteUnmanagedWhenDisposing;
		}
		get
		{
			SoNetBase @base = (SoNetBase) m_reference.Target;
			if (@base == null)
				return PanObjectManager.CreateManagedObjectFor(m_handle, m_type, m_deleteUnmanagedWhenDisposing);
			return @base;
		}
	}

	public SoNetBase ManagedObjectNotResurected 
	{
		// The plain weak target: null after collection, and it never rebuilds.
		get { return (SoNetBase)m_reference.Target; }
	}

	public Type ManagedType 
	{
		get { return m_type; }
	}

}

private class DeleteDelegateRecord
{
	private SoNetBase.DeleteDelegate m_deleteDelegate;
	private IntPtr m_unmanagedHandle;

	public DeleteDelegateRecord(SoNetBase.DeleteDelegate dd, IntPtr handle) 
	{
		this.m_deleteDelegate = dd;
		this.m_unmanagedHandle = handle;
	}

	public SoNetBase.DeleteDelegate DeleteDelegate 
	{
		get { return m_deleteDelegate; }
	}

	public IntPtr UnmanagedHandle 
	{
		get { return m_unmanagedHandle; }
	}
}

// fields
protected static Hashtable _registeredClass;
/// <summary>
/// Keys are HandleContainer copies made at registration, and values are ManagedObjectRecord;
/// registration and removal also lock the table.
/// </summary>
protected static Hashtable _registeredObject;
protected static Hashtable _unregisteredObject;
internal static bool threadExit;
/// <summary>
/// Pending DeleteDelegateRecord entries; every method that touches the list locks it.
/// </summary>
private static ArrayList s_deleteDelegateList;
/// <summary>
/// Cleared at thread exit. From then on RunDeleteDelegates does nothing, so records added later
/// stay queued.
/// </summary>
private static bool s_deleteDelegateEnable;

protected static void staticConstructor()
{
	// Hashtable.Synchronized makes each single operation thread-safe.
	_registeredClass = Hashtable.Synchronized(new Hashtable());
	_registeredObject = Hashtable.Synchronized(new Hashtable());
	_unregisteredObject = Hashtable.Synchronized(new Hashtable());
	// Queued deletes therefore run from the Windows Forms idle and thread-exit events.
	System.Windows.Forms.Application.Idle += 
		new EventHandler(IdleEventHandler);
	System.Windows.Forms.Application.ThreadExit += 
		new EventHandler(ExitEventHandler);
}

static PanObjectManager()
{
	threadExit = false;
	s_deleteDelegateList = new ArrayList();
	s_deleteDelegateEnable = true;
	staticConstructor();
}

// methods
public static void RegisterClassLink(String name, Type type)
{
	// Hashtable.Add throws ArgumentException if name is already registered.
	_registeredClass.Add(name, type);
}

public static SoNetBase GetManagedObjectFor(IntPtr handle, Type managedType, [MarshalAs(UnmanagedType.U1)] bool deleteUnmanagedWhenDisposing)
{
	// A zero handle gives null. Example: a handle registered to a SoBase wrapper but requested as
	// SoFieldContainer fails the assignability test, so its entry is removed and a new
	// SoFieldContainer wrapper is built.
	if (handle == IntPtr.Zero)
		return null;

	SoNetBase obj = LookupHandle(handle);
	if (obj != null)
	{
		if (managedType.IsAssignableFrom(obj.GetType()))
			return obj;
		RemoveObjectMapping(new SoNetBase.HandleContainer(handle));
		return CreateManagedObjectFor(handle, managedType, deleteUnmanagedWhenDisposing) ;
	}
	return (SoNetBase) CreateManagedObjectFor(handle, managedType, deleteUnmanagedWhenDisposing);
}

public static SoNetBase GetManagedObjectFor(IntPtr handle, Type managedType)
{
	return GetManagedObjectFor(handle, managedType, false);
}

public static SoNetBase CreateManagedObjectFor(IntPtr handle, Type managedType, 
	[MarshalAs(UnmanagedType.U1)] bool deleteUnmanagedWhenDisposing)
{

	// Reflection counts protected internal constructors as non-public, so they are found here. A
	// type without this constructor gives null, and exceptions thrown by the constructor arrive
	// wrapped in TargetInvocationException.
	Type[] paramTypes = {typeof(IntPtr), typeof(SoNetBase.ConstructorCommand)};
	ConstructorInfo ctor = managedType.GetConstructor(
		BindingFlags.NonPublic | BindingFlags.Instance,
		null, paramTypes, null);
	if (ctor != null)
	{
		object[] paramValues = {handle, SoNetBase.ConstructorCommand.DontCreateInstance};
		return (SoNetBase) ctor.Invoke(paramValues);
	}
	return null;
}

public static void ScheduleDelete(SoNetBase.DeleteDelegate deleteDelegate, SoNetBase.HandleContainer handle, Type managedType, [MarshalAs(UnmanagedType.U1)] bool processQueue)
{
	AddDeleteDelegate(deleteDelegate, handle, managedType, processQueue);
}

public static void ScheduleDelete(SoNetBase.DeleteDelegate deleteDelegate, SoNetBase.HandleContainer handle, Type managedType)
{
	lock (s_deleteDelegateList)
	{
		// The handle value is copied now, so a later zeroing of the container does not change what
		// gets deleted. Example: the 11th record makes Count 11, above 10, and the whole queue
		// runs. Monitor reentrancy lets RunDeleteDelegates take this lock again.
		IntPtr unManagedHandle = handle.Handle ;
		s_deleteDelegateList.Add(new DeleteDelegateRecord(
			deleteDelegate, unManagedHandle));
		if (s_deleteDelegateList.Count > 10)
			RunDeleteDelegates(false);
	}
}

internal static void SetUnmanagedHandle(IntPtr handle, SoNetBase managedObject)
{
	SetUnmanagedHandle((object)handle, managedObject);
}

internal static void SetUnmanagedHandle(object handle, SoNetBase managedObject)
{
	// A HandleContainer argument is used as is; anything else must be a boxed IntPtr, or the cast
	// throws InvalidCastException. The key is a new container, so later changes to the wrapper's
	// own container leave the key's hash intact. An existing record for the same handle is
	// replaced.
	SoNetBase.HandleContainer container = handle as SoNetBase.HandleContainer ?? new SoNetBase.HandleContainer((IntPtr)handle);
	if (container.Handle != IntPtr.Zero)
	{
		lock (_registeredObject)
		{
			_registeredObject[new SoNetBase.HandleContainer(container.Handle)] = new ManagedObjectRecord(managedObject);
		}
	}
}

public static SoNetBase GetNetFieldOrCreate(IntPtr handle, Type fieldType, Type createType, [MarshalAs(UnmanagedType.U1)] bool create)
{
	// Unlike GetManagedObjectFor, this keeps a live wrapper of the wrong type registered and does
	// not filter a zero handle. It builds a new wrapper only when create is true, and of
	// createType rather than fieldType.
	SoNetBase obj = LookupHandle(handle);
	if (obj != null && fieldType.IsAssignableFrom(obj.GetType()))
		return obj;
	return create ? CreateManagedObjectFor(handle, createType, false) : null;
}

internal static void SetDeleteUnmanagedWhenDisposing(SoNetBase.HandleContainer handle, [MarshalAs(UnmanagedType.U1)] bool value)
{
	ManagedObjectRecord obj = (ManagedObjectRecord) _registeredObject[handle];
	if (obj != null)
		obj.DeleteUnmanagedWhenDisposing = value;
}

internal static void RemoveObjectMapping(SoNetBase.HandleContainer handle)
{
	// Zero handles are ignored, so a caller must remove its mapping before zeroing its handle.
	if (handle.Handle != IntPtr.Zero)
	{
		lock (_registeredObject)
		{
			_registeredObject.Remove(handle);
		}
	}
}

private static SoNetBase LookupHandle(IntPtr unmanagedHandle)
{
	SoNetBase obj;
	ManagedObjectRecord mor = (ManagedObjectRecord) _registeredObject[new SoNetBase.HandleContainer(unmanagedHandle)];	
	if (mor != null)
	{
		// Reading ManagedObject can build a new wrapper if the old one was collected. A null
		// result means no suitable constructor, and the entry is dropped.
		obj = mor.ManagedObject;
		if (obj == null)
		{
			PanObjectManager.RemoveObjectMapping(new SoNetBase.HandleContainer(unmanagedHandle));
		}
		else if ((obj.UnmanagedHandle != unmanagedHandle) ||
			(obj.GetType() != mor.ManagedType))
		{
			// was reallocated in the same block of memory
			PanObjectManager.RemoveObjectMapping(new SoNetBase.HandleContainer(unmanagedHandle));
			// Example: a wrapper registered under p whose handle was later set to q, or whose type
			// differs from the recorded one, is treated as stale. Its entry for p is removed and
			// null is returned.
			obj = null;
		}
		return obj;
	}
	return null;
}

private static void IdleEventHandler(Object obj, EventArgs @event)
{
	// An idle event flushes the queue only when more than 50 records wait.
	RunDeleteDelegates(true);
}

private static void ExitEventHandler(Object obj, EventArgs @event)
{
	// A final flush happens before deletes are disabled for good.
	RunDeleteDelegates(false);
	s_deleteDelegateEnable = false;
	threadExit = true;
}

private static void AddDeleteDelegate(SoNetBase.DeleteDelegate deleteDelegate, SoNetBase.HandleContainer handle, Type managedType, [MarshalAs(UnmanagedType.U1)] bool processQueue)
{
	lock (s_deleteDelegateList)
	{
		IntPtr unManagedHandle = handle.Handle ;
		s_deleteDelegateList.Add(new DeleteDelegateRecord(
			deleteDelegate, unManagedHandle));
		// processQueue forces an immediate flush, whatever the count.
		if (processQueue || s_deleteDelegateList.Count > 10)
			RunDeleteDelegates(false);
	}
}

private static void RunDeleteDelegates([MarshalAs(UnmanagedType.U1)] bool idleTask)
{
	if (s_deleteDelegateEnable)
	{
		lock (s_deleteDelegateList)
		{
			if (!idleTask || s_deleteDelegateList.Count > 50)
			{
				int i;
				// Count is read once, and the lock keeps other threads from adding records
				// meanwhile. ConstructorMutex is taken only when at least one record exists, and
				// the list is cleared after the loop.
				int c = s_deleteDelegateList.Count;

				if (c > 0)
					Monitor.Enter(SoNetBase.ConstructorMutex);
				for (i = 0; i < c; i++)
				{
					DeleteDelegateRecord r = (DeleteDelegateRecord) s_deleteDelegateList[i];
					if (r != null)
					{
						IntPtr unmanagedHandle = r.UnmanagedHandle ;
						r.DeleteDelegate(unmanagedHandle);
					}
				}

				if (c > 0)
					Monitor.Exit(SoNetBase.ConstructorMutex);
				s_deleteDelegateList.Clear();
			}
		}
	}
}
}}
